/*
 * Builds a two-sided snapshot of domains, sites, regions, hoots, group calls, users, region links
 * and their membership and permission links, then pushes the differences into the CMS side.
 * LoadData fills each record store and membership store with a CMS table and an sb534n table,
 * fills the flatteners from the CMS tables alone, and then links stores to each other. CompareData
 * asks every store to classify its records, and the getters and summaries read those results.
 * MigrateData replays them through CMS migrators in delete, update and insert phases, while
 * FlattenData runs only the delete phase over the flattener data. LoadData must therefore run
 * before any of the other operations.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Flatteners;


using System;
using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    /// <summary>
    /// The stores and flatteners are created with the instance but receive no Initialise call until
    /// LoadData. Calling CompareData, FlattenData, MigrateData or a summary before LoadData works
    /// on stores that have never been filled.
    /// </summary>
    class DataStore : IDataStore
    {
        #region Member Variables

        /// <summary>
        /// Both handlers supply tables through GetDataLoaderHandler. Only this CMS handler is also
        /// asked for migrators, so it is the only side that writes.
        /// </summary>
        private IDataHandler _cmsDataHandler;
        /// <summary>
        /// Used only for loading. No migrator is ever requested from this handler.
        /// </summary>
        private IDataHandler _sb534nDataHandler;

        /// <summary>
        /// Each record store is initialised with a CMS table and an sb534n table, and later
        /// compared and migrated. The region store's sb534n table is the sb534n sites table, not a
        /// separate regions query.
        /// </summary>
        private IRecordStore _domainStore = new DomainStore();
        private IRecordStore _siteStore = new SiteStore();
        private IRecordStore _regionStore = new RegionStore();
        private IRecordStore _hootStore = new HootStore();
        private IRecordStore _groupCallStore = new GroupCallStore();
        private IRecordStore _userStore = new UserStore();
        private IRecordStore _regionLinksStore = new RegionLinksStore();

        /// <summary>
        /// Each membership store is initialised from a pair of link tables and associated with its
        /// record stores in ConfigureMembershipAssociations. _userDomainMembersStore is built from
        /// the same concrete type as the domain-domain store, but LoadDomainUserMemberships fills
        /// it with domain-user tables.
        /// </summary>
        private IMembershipStore _domainDomainMembersStore = new DomainDomainMembershipStore();
        private IMembershipStore _userDomainMembersStore = new DomainDomainMembershipStore();
        private IMembershipStore _userHootPermissionStore = new UserHootPermissionStore();
        private IMembershipStore _userGroupCallPermissionStore = new UserGroupCallPermissionStore();
        private IMembershipStore _groupCallRegionProvisioningStore = new GroupCallRegionProvisioningStore();

        /// <summary>
        /// One flattener per record store, each initialised with the CMS table only. FlattenData
        /// and LogFlatteningSummary read them through GetRecordData.
        /// </summary>
        private IRecordFlattener _domainFlattener = new RecordFlattener();
        private IRecordFlattener _siteFlattener = new RecordFlattener();
        private IRecordFlattener _regionFlattener = new RecordFlattener();
        private IRecordFlattener _hootFlattener = new RecordFlattener();
        private IRecordFlattener _groupCallFlattener = new RecordFlattener();
        private IRecordFlattener _userFlattener = new RecordFlattener();
        private IRecordFlattener _regionLinksFlattener = new RecordFlattener();

        /// <summary>
        /// The only membership flattener. Domain-user, permission and provisioning links have no
        /// flattener, so FlattenData passes nothing for them.
        /// </summary>
        private IMembershipFlattener _domainDomainMembersFlattener = new MembershipFlattener();

        #endregion

        /// <summary>
        /// Only keeps the two handlers. No tables are loaded and no stores are initialised until
        /// LoadData runs.
        /// </summary>
        public DataStore(IDataHandler cmsDataHandler, IDataHandler sb534nDataHandler)
        {
            _cmsDataHandler = cmsDataHandler;
            _sb534nDataHandler = sb534nDataHandler;
        }

        #region IDataStore Interface

        /// <summary>
        /// Record stores are loaded before the membership stores that reference them.
        /// ConfigureMembershipAssociations runs last, so every store it links has already been
        /// initialised.
        /// </summary>
        void IDataStore.LoadData()
        {
            IntegrationLibraryLogger.Log.Debug(">>>--- Started Loading --->>>");

            IntegrationLibraryLogger.Log.Debug("Loading Domains");
            LoadDomains();

            IntegrationLibraryLogger.Log.Debug("Loading Sites");
            // The sb534n sites table is fetched once and shared. LoadSites compares it against CMS
            // sites, and LoadRegions compares it against CMS regions.
            DataTable sb534nSitesTable = _sb534nDataHandler.GetDataLoaderHandler().LoadSites();
            LoadSites(sb534nSitesTable);
            LoadRegions(sb534nSitesTable);

            IntegrationLibraryLogger.Log.Debug("Loading Broadcasts");
            LoadHoots();

            IntegrationLibraryLogger.Log.Debug("Loading Group Calls");
            LoadGroupCalls();

            IntegrationLibraryLogger.Log.Debug("Loading Users");
            LoadUsers();

            IntegrationLibraryLogger.Log.Debug("Loading Phyiscal Links");
            LoadRegionLinks();

            IntegrationLibraryLogger.Log.Debug("Loading Domain Memberships");
            // Domain-domain and domain-user memberships are loaded back to back. Only the
            // domain-domain tables also feed a flattener.
            LoadDomainDomainMemberships();
            LoadDomainUserMemberships();

            IntegrationLibraryLogger.Log.Debug("Loading User Broadcasts Permissions");
            LoadUserHootPermissions();

            IntegrationLibraryLogger.Log.Debug("Loading User Group Call Permissions");
            LoadUserGroupCallPermissions();

            IntegrationLibraryLogger.Log.Debug("Loading Group Call Site Provisioning");
            LoadGroupCallRegionProvisioning();

            // Must follow every Load call above, because it hands already-initialised membership
            // stores to the record stores.
            ConfigureMembershipAssociations();

            IntegrationLibraryLogger.Log.Debug("<<<-----------------------<<<");
        }

        /// <summary>
        /// Each store classifies its own loaded data, in the same grouping LoadData used. The
        /// summary that follows covers only the seven record stores; membership stores are compared
        /// but not counted.
        /// </summary>
        void IDataStore.CompareData()
        {
            IntegrationLibraryLogger.Log.Debug(">>>--- Started Comparing --->>>");

            IntegrationLibraryLogger.Log.Debug("Comparing Domains");
            _domainStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Sites");
            _siteStore.CompareData();
            // The region store compares CMS regions against the same sb534n sites table the site
            // store uses.
            _regionStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Broadcasts");
            _hootStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Group Calls");
            _groupCallStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Users");
            _userStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Phyiscal Links");
            _regionLinksStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Domain Memberships");
            // Membership comparison runs after every record store has compared. The associations
            // made in LoadData tie each membership store to record stores that have already been
            // classified.
            _domainDomainMembersStore.CompareData();
            _userDomainMembersStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing User Broadcasts Permissions");
            _userHootPermissionStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing User Group Call Permissions");
            _userGroupCallPermissionStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("Comparing Group Call Site Provisioning");
            _groupCallRegionProvisioningStore.CompareData();

            IntegrationLibraryLogger.Log.Debug("<<<-------------------------<<<");


            IntegrationLibraryLogger.Log.Debug(">>>--- Comparison Summary --->>>");
            // Passing true selects the Debug branch of LogComparisonSummary, so these counts
            // appear only when debug logging is enabled.
            LogComparisonSummary(true);
            IntegrationLibraryLogger.Log.Debug("<<<--------------------------<<<");
        }

        /// <summary>
        /// Each getter returns the store's GetData result directly, so the records carry the
        /// statuses set by CompareData. Before CompareData runs, they reflect only the Initialise
        /// call.
        /// </summary>
        IEnumerable<IPushRecord> IDataStore.GetDomains()
        {
            return _domainStore.GetData();
        }

        /// <summary>
        /// Sites and regions have separate getters even though both were compared against the same
        /// sb534n sites table.
        /// </summary>
        IEnumerable<IPushRecord> IDataStore.GetSites()
        {
            return _siteStore.GetData();
        }

        IEnumerable<IPushRecord> IDataStore.GetRegions()
        {
            return _regionStore.GetData();
        }

        IEnumerable<IPushRecord> IDataStore.GetHoots()
        {
            return _hootStore.GetData();
        }

        IEnumerable<IPushRecord> IDataStore.GetGroupCalls()
        {
            return _groupCallStore.GetData();
        }

        IEnumerable<IPushRecord> IDataStore.GetUsers()
        {
            return _userStore.GetData();
        }

        IEnumerable<IPushRecord> IDataStore.GetRegionLinks()
        {
            return _regionLinksStore.GetData();
        }

        /// <summary>
        /// Runs only the ToBeDeleted migration, over data from flatteners that were initialised
        /// with CMS tables alone, so the sb534n side plays no part here. Domain-domain memberships
        /// go first, before the domains they refer to, and users go last. Each step requests a
        /// fresh migrator from the CMS handler.
        /// </summary>
        void IDataStore.FlattenData()
        {
            IntegrationLibraryLogger.Log.Debug(">>>--- Started Flattening --->>>");

            IntegrationLibraryLogger.Log.Debug("Flattening Domain Domain Memberships");
            // The membership flattener exposes GetMembershipData, while the record flatteners
            // below expose GetRecordData.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainDomainMembersMigrator(_domainDomainMembersFlattener.GetMembershipData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Domains");
            _cmsDataHandler.GetDataMigratorHandler().GetDomainsMigrator(_domainFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Region Links");
            // Region links are handled before regions, which keeps the same child-before-parent
            // order as the deletes in MigrateData.
            _cmsDataHandler.GetDataMigratorHandler().GetRegionLinksMigrator(_regionLinksFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Regions");
            _cmsDataHandler.GetDataMigratorHandler().GetRegionsMigrator(_regionFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Hoots");
            _cmsDataHandler.GetDataMigratorHandler().GetHootsMigrator(_hootFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Group Calls");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallsMigrator(_groupCallFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Sites");
            _cmsDataHandler.GetDataMigratorHandler().GetSitesMigrator(_siteFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Flattening Users");
            _cmsDataHandler.GetDataMigratorHandler().GetUsersMigrator(_userFlattener.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("<<<--------------------------<<<");
        }

        /// <summary>
        /// Runs three ordered passes over the compared stores through the CMS migrators:
        /// ToBeDeleted, then ToBeUpdated, then ToBeInserted. Deletes start with memberships and
        /// links, before the records they point to. Inserts add records before the memberships that
        /// point to them. Each pass builds a new migrator from the same store data, so one store's
        /// data is handed over once per status.
        /// </summary>
        bool IDataStore.MigrateData()
        {
            IntegrationLibraryLogger.Log.Debug(">>>--- Started Migrating --->>>");

            IntegrationLibraryLogger.Log.Debug("Deleting Domain Memberships");
            // Delete pass, membership and permission rows first, so that no link still refers to a
            // domain, user, hoot, group call or region when those are deleted below.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainDomainMembersMigrator(_domainDomainMembersStore.GetMembershipData()).MigrateData(PushStatus.ToBeDeleted);
            _cmsDataHandler.GetDataMigratorHandler().GetDomainUserMembersMigrator(_userDomainMembersStore.GetMembershipData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting User Hoot Permissions");
            _cmsDataHandler.GetDataMigratorHandler().GetUserHootPermissionsMigrator(_userHootPermissionStore.GetMembershipData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting User Group Call Permissions");
            _cmsDataHandler.GetDataMigratorHandler().GetUserGroupCallPermissionsMigrator(_userGroupCallPermissionStore.GetMembershipData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Group Call Region Provisioning");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallRegionProvisioningMigrator(_groupCallRegionProvisioningStore.GetMembershipData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Call Region Links");
            // Region links are deleted before regions and sites in this pass.
            _cmsDataHandler.GetDataMigratorHandler().GetRegionLinksMigrator(_regionLinksStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Domains");
            // Parent records are deleted from here on: domains, regions, hoots, group calls, sites
            // and then users.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainsMigrator(_domainStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Regions");
            _cmsDataHandler.GetDataMigratorHandler().GetRegionsMigrator(_regionStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Hoots");
            _cmsDataHandler.GetDataMigratorHandler().GetHootsMigrator(_hootStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Group Calls");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallsMigrator(_groupCallStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Sites");
            _cmsDataHandler.GetDataMigratorHandler().GetSitesMigrator(_siteStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Deleting Users");
            _cmsDataHandler.GetDataMigratorHandler().GetUsersMigrator(_userStore.GetRecordData()).MigrateData(PushStatus.ToBeDeleted);

            IntegrationLibraryLogger.Log.Debug("Updating Domains");
            // Update pass. Record stores are updated first, membership stores after them, and
            // region links sit between the two groups.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainsMigrator(_domainStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Regions");
            _cmsDataHandler.GetDataMigratorHandler().GetRegionsMigrator(_regionStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Hoots");
            _cmsDataHandler.GetDataMigratorHandler().GetHootsMigrator(_hootStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Group Calls");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallsMigrator(_groupCallStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Sites");
            _cmsDataHandler.GetDataMigratorHandler().GetSitesMigrator(_siteStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Users");
            _cmsDataHandler.GetDataMigratorHandler().GetUsersMigrator(_userStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Call Region Links");
            // Region links are updated after the regions they connect have already been updated.
            _cmsDataHandler.GetDataMigratorHandler().GetRegionLinksMigrator(_regionLinksStore.GetRecordData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Domain Memberships");
            // Membership updates run after every record update in this pass.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainDomainMembersMigrator(_domainDomainMembersStore.GetMembershipData()).MigrateData(PushStatus.ToBeUpdated);
            _cmsDataHandler.GetDataMigratorHandler().GetDomainUserMembersMigrator(_userDomainMembersStore.GetMembershipData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating User Hoot Permissions");
            _cmsDataHandler.GetDataMigratorHandler().GetUserHootPermissionsMigrator(_userHootPermissionStore.GetMembershipData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating User Group Call Permissions");
            _cmsDataHandler.GetDataMigratorHandler().GetUserGroupCallPermissionsMigrator(_userGroupCallPermissionStore.GetMembershipData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Updating Group Call Region Provisioning");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallRegionProvisioningMigrator(_groupCallRegionProvisioningStore.GetMembershipData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Inserting Domains");
            // Insert pass. Records are inserted in the same order as the updates, so regions exist
            // before the region links inserted below.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainsMigrator(_domainStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Regions");
            _cmsDataHandler.GetDataMigratorHandler().GetRegionsMigrator(_regionStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Hoots");
            _cmsDataHandler.GetDataMigratorHandler().GetHootsMigrator(_hootStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Group Calls");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallsMigrator(_groupCallStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Sites");
            _cmsDataHandler.GetDataMigratorHandler().GetSitesMigrator(_siteStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Users");
            _cmsDataHandler.GetDataMigratorHandler().GetUsersMigrator(_userStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Call Region Links");
            // Region links are inserted only after the regions they connect.
            _cmsDataHandler.GetDataMigratorHandler().GetRegionLinksMigrator(_regionLinksStore.GetRecordData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Updating Users Diverge Data");
            // Runs after users are inserted and before any membership insert. It uses the user
            // store's GetDivergeData with the ToBeUpdated status, not the GetRecordData used
            // elsewhere.
            _cmsDataHandler.GetDataMigratorHandler().GetUsersDivergeDataMigrator(_userStore.GetDivergeData()).MigrateData(PushStatus.ToBeUpdated);

            IntegrationLibraryLogger.Log.Debug("Inserting Domain Memberships");
            // Memberships and permissions are inserted last, once every record they reference has
            // been inserted.
            _cmsDataHandler.GetDataMigratorHandler().GetDomainDomainMembersMigrator(_domainDomainMembersStore.GetMembershipData()).MigrateData(PushStatus.ToBeInserted);
            _cmsDataHandler.GetDataMigratorHandler().GetDomainUserMembersMigrator(_userDomainMembersStore.GetMembershipData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting User Hoot Permissions");
            _cmsDataHandler.GetDataMigratorHandler().GetUserHootPermissionsMigrator(_userHootPermissionStore.GetMembershipData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting User Group Call Permissions");
            _cmsDataHandler.GetDataMigratorHandler().GetUserGroupCallPermissionsMigrator(_userGroupCallPermissionStore.GetMembershipData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("Inserting Group Call Region Provisioning");
            _cmsDataHandler.GetDataMigratorHandler().GetGroupCallRegionProvisioningMigrator(_groupCallRegionProvisioningStore.GetMembershipData()).MigrateData(PushStatus.ToBeInserted);

            IntegrationLibraryLogger.Log.Debug("<<<-------------------------<<<");

            // The literal true is returned in every path that reaches here; it carries no result
            // from the migrators.
            return true;
        }

        #endregion

        #region Support Methods

        /// <summary>
        /// Builds one DataSummary for each of the seven record stores from their compared data. The
        /// flag selects the log level: Debug when true, Info when false. CompareData calls it with
        /// true.
        /// </summary>
        public void LogComparisonSummary(bool logToDebug)
        {
            DataSummary.ISummary hootSummary = DataSummary.GetDataSummary(_hootStore.GetData());
            DataSummary.ISummary domainSummary = DataSummary.GetDataSummary(_domainStore.GetData());
            DataSummary.ISummary groupCallsSummary = DataSummary.GetDataSummary(_groupCallStore.GetData());
            DataSummary.ISummary linksSummary = DataSummary.GetDataSummary(_regionLinksStore.GetData());
            DataSummary.ISummary sitesSummary = DataSummary.GetDataSummary(_siteStore.GetData());
            DataSummary.ISummary regionsSummary = DataSummary.GetDataSummary(_regionStore.GetData());
            DataSummary.ISummary usersSummary = DataSummary.GetDataSummary(_userStore.GetData());            

            // In the Debug branch, the line labelled Sites reports the regions summary.
            if (logToDebug)
            {
                IntegrationLibraryLogger.Log.DebugFormat("Broadcasts: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", hootSummary.InSyncCount, hootSummary.InsertedCount, hootSummary.DeletedCount, hootSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.DebugFormat("Domains: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", domainSummary.InSyncCount, domainSummary.InsertedCount, domainSummary.DeletedCount, domainSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.DebugFormat("Group Calls: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", groupCallsSummary.InSyncCount, groupCallsSummary.InsertedCount, groupCallsSummary.DeletedCount, groupCallsSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.DebugFormat("Physical Links: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", linksSummary.InSyncCount, linksSummary.InsertedCount, linksSummary.DeletedCount, linksSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.DebugFormat("Sites: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", regionsSummary.InSyncCount, regionsSummary.InsertedCount, regionsSummary.DeletedCount, regionsSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.DebugFormat("Users: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", usersSummary.InSyncCount, usersSummary.InsertedCount, usersSummary.DeletedCount, usersSummary.UpdatedCount);
            }
            else
            {
                IntegrationLibraryLogger.Log.InfoFormat("Broadcasts: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", hootSummary.InSyncCount, hootSummary.InsertedCount, hootSummary.DeletedCount, hootSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.InfoFormat("Domains: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", domainSummary.InSyncCount, domainSummary.InsertedCount, domainSummary.DeletedCount, domainSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.InfoFormat("Group Calls: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", groupCallsSummary.InSyncCount, groupCallsSummary.InsertedCount, groupCallsSummary.DeletedCount, groupCallsSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.InfoFormat("Physical Links: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", linksSummary.InSyncCount, linksSummary.InsertedCount, linksSummary.DeletedCount, linksSummary.UpdatedCount);
                // In the Info branch, sites and regions are merged into one line by adding their
                // counts. For example, 3 in-sync sites and 2 in-sync regions are logged as "5
                // In-Sync", and the other three counts are added the same way.
                IntegrationLibraryLogger.Log.InfoFormat("Sites: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", sitesSummary.InSyncCount + regionsSummary.InSyncCount, sitesSummary.InsertedCount + regionsSummary.InsertedCount, sitesSummary.DeletedCount + regionsSummary.DeletedCount, sitesSummary.UpdatedCount + regionsSummary.UpdatedCount);
                IntegrationLibraryLogger.Log.InfoFormat("Users: {0} In-Sync, {1} to Insert, {2} to Delete, {3} to Update", usersSummary.InSyncCount, usersSummary.InsertedCount, usersSummary.DeletedCount, usersSummary.UpdatedCount);
            }
        }

        /// <summary>
        /// Summarises the flattener data instead of the record stores and logs only DeletedCount
        /// for each kind, all at Info level. Sites and regions are reported on separate lines here
        /// rather than combined.
        /// </summary>
        public void LogFlatteningSummary()
        {
            DataSummary.ISummary hootSummary = DataSummary.GetDataSummary(_hootFlattener.GetRecordData());
            DataSummary.ISummary domainSummary = DataSummary.GetDataSummary(_domainFlattener.GetRecordData());
            DataSummary.ISummary groupCallsSummary = DataSummary.GetDataSummary(_groupCallFlattener.GetRecordData());
            DataSummary.ISummary linksSummary = DataSummary.GetDataSummary(_regionLinksFlattener.GetRecordData());
            DataSummary.ISummary sitesSummary = DataSummary.GetDataSummary(_siteFlattener.GetRecordData());
            DataSummary.ISummary regionsSummary = DataSummary.GetDataSummary(_regionFlattener.GetRecordData());
            DataSummary.ISummary usersSummary = DataSummary.GetDataSummary(_userFlattener.GetRecordData());

            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Broadcasts", hootSummary.DeletedCount);
            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Domains", domainSummary.DeletedCount);
            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Group Calls", groupCallsSummary.DeletedCount);
            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Physical Links", linksSummary.DeletedCount);
            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Sites", sitesSummary.DeletedCount);
            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Regions", regionsSummary.DeletedCount);
            IntegrationLibraryLogger.Log.InfoFormat("Deleted {0} Users", usersSummary.DeletedCount);
        }

        /// <summary>
        /// The domain store receives both sides for comparison, while the domain flattener receives
        /// only the CMS table.
        /// </summary>
        private void LoadDomains()
        {
            DataTable cmsDomainsTable = _cmsDataHandler.GetDataLoaderHandler().LoadDomains();
            DataTable sb534nDomainsTable = _sb534nDataHandler.GetDataLoaderHandler().LoadDomains();

            _domainStore.Initialise(cmsDomainsTable, sb534nDomainsTable);
            _domainFlattener.Initialise(cmsDomainsTable);

        }

        /// <summary>
        /// The sb534n table comes in as a parameter because LoadData fetches it once and shares it
        /// with LoadRegions.
        /// </summary>
        private void LoadSites(DataTable sb534nSitesTable)
        {
            DataTable cmsSitesTable = _cmsDataHandler.GetDataLoaderHandler().LoadSites();

            _siteStore.Initialise(cmsSitesTable, sb534nSitesTable);
            _siteFlattener.Initialise(cmsSitesTable);

        }

        /// <summary>
        /// CMS regions are compared against the sb534n sites table, not against a regions table
        /// from the sb534n side.
        /// </summary>
        private void LoadRegions(DataTable sb534nSitesTable)
        {
            DataTable cmsRegionsTable = _cmsDataHandler.GetDataLoaderHandler().LoadRegions();

            _regionStore.Initialise(cmsRegionsTable, sb534nSitesTable);
            _regionFlattener.Initialise(cmsRegionsTable);

        }

        /// <summary>
        /// Same pattern as the other record loads: both tables go to the store and the CMS table
        /// goes to the flattener.
        /// </summary>
        private void LoadHoots()
        {
            DataTable cmsHootsTable = _cmsDataHandler.GetDataLoaderHandler().LoadHoots();
            DataTable sb534nHootsTable = _sb534nDataHandler.GetDataLoaderHandler().LoadHoots();

            _hootStore.Initialise(cmsHootsTable, sb534nHootsTable);
            _hootFlattener.Initialise(cmsHootsTable);

        }

        private void LoadGroupCalls()
        {
            DataTable cmsGroupCallsTable = _cmsDataHandler.GetDataLoaderHandler().LoadGroupCalls();
            DataTable sb534nGroupCallsTable = _sb534nDataHandler.GetDataLoaderHandler().LoadGroupCalls();

            _groupCallStore.Initialise(cmsGroupCallsTable, sb534nGroupCallsTable);
            _groupCallFlattener.Initialise(cmsGroupCallsTable);

        }

        private void LoadUsers()
        {
            DataTable cmsUsersTable = _cmsDataHandler.GetDataLoaderHandler().LoadUsers();
            DataTable sb534nUsersTable = _sb534nDataHandler.GetDataLoaderHandler().LoadUsers();

            _userStore.Initialise(cmsUsersTable, sb534nUsersTable);
            _userFlattener.Initialise(cmsUsersTable);

        }

        /// <summary>
        /// Region links follow the same pattern, and LoadData loads them after users.
        /// </summary>
        private void LoadRegionLinks()
        {
            DataTable cmsRegionLinks = _cmsDataHandler.GetDataLoaderHandler().LoadRegionLinks();
            DataTable sb534nRegionLinks = _sb534nDataHandler.GetDataLoaderHandler().LoadRegionLinks();

            _regionLinksStore.Initialise(cmsRegionLinks, sb534nRegionLinks);
            _regionLinksFlattener.Initialise(cmsRegionLinks);

        }

        /// <summary>
        /// The only membership load that also initialises a flattener, which FlattenData later
        /// uses.
        /// </summary>
        private void LoadDomainDomainMemberships()
        {
            DataTable cmsDomainDomainMembers = _cmsDataHandler.GetDataLoaderHandler().LoadDomainDomainMembers();
            DataTable sb534nDomainDomainMembers = _sb534nDataHandler.GetDataLoaderHandler().LoadDomainDomainMembers();

            _domainDomainMembersStore.Initialise(cmsDomainDomainMembers, sb534nDomainDomainMembers);
            _domainDomainMembersFlattener.Initialise(cmsDomainDomainMembers);

        }

        /// <summary>
        /// Fills _userDomainMembersStore with domain-user link tables. No flattener is initialised
        /// for these links.
        /// </summary>
        private void LoadDomainUserMemberships()
        {
            DataTable cmsDomainUserMembers = _cmsDataHandler.GetDataLoaderHandler().LoadDomainUserMembers();
            DataTable sb534nDomainUserMembers = _sb534nDataHandler.GetDataLoaderHandler().LoadDomainUserMembers();

            _userDomainMembersStore.Initialise(cmsDomainUserMembers, sb534nDomainUserMembers);

        }

        /// <summary>
        /// Loads both sides of the user to group call permissions into their store. No flattener is
        /// involved.
        /// </summary>
        private void LoadUserGroupCallPermissions()
        {
            DataTable cmsUserGroupCallPermissions = _cmsDataHandler.GetDataLoaderHandler().LoadUserGroupCallPermissions();
            DataTable sb534nUserGroupCallPermissions = _sb534nDataHandler.GetDataLoaderHandler().LoadUserGroupCallPermissions();

            _userGroupCallPermissionStore.Initialise(cmsUserGroupCallPermissions, sb534nUserGroupCallPermissions);

        }

        /// <summary>
        /// LoadData calls this before LoadUserGroupCallPermissions, even though the methods are
        /// declared in the other order here.
        /// </summary>
        private void LoadUserHootPermissions()
        {
            DataTable cmsUserHootPermissions = _cmsDataHandler.GetDataLoaderHandler().LoadUserHootPermissions();
            DataTable sb534nUserHootPermissions = _sb534nDataHandler.GetDataLoaderHandler().LoadUserHootPermissions();

            _userHootPermissionStore.Initialise(cmsUserHootPermissions, sb534nUserHootPermissions);
        }

        /// <summary>
        /// Loads both sides of the group call to region provisioning links. No flattener is
        /// involved.
        /// </summary>
        private void LoadGroupCallRegionProvisioning()
        {
            DataTable cmsGroupCallRegionProvisioning = _cmsDataHandler.GetDataLoaderHandler().LoadGroupCallRegionProvisioning();
            DataTable sb534nGroupCallRegionProvisioning = _sb534nDataHandler.GetDataLoaderHandler().LoadGroupCallRegionProvisioning();

            _groupCallRegionProvisioningStore.Initialise(cmsGroupCallRegionProvisioning, sb534nGroupCallRegionProvisioning);
        }

        /// <summary>
        /// Links each membership store to the record stores it references. The domain-domain store
        /// is linked only to the domain store, with true. Every other membership store is linked to
        /// two record stores: true for the side named first in its field name and false for the
        /// other. For example, _userHootPermissionStore is true for users and false for hoots.
        /// Changing these pairings or flags changes how each record store relates to its
        /// memberships.
        /// </summary>
        private void ConfigureMembershipAssociations()
        {
            _domainStore.AssociateMembershipStore(_domainDomainMembersStore, true);
            _domainStore.AssociateMembershipStore(_userDomainMembersStore, false);

            _userStore.AssociateMembershipStore(_userDomainMembersStore, true);
            _userStore.AssociateMembershipStore(_userGroupCallPermissionStore, true);
            _userStore.AssociateMembershipStore(_userHootPermissionStore, true);

            _hootStore.AssociateMembershipStore(_userHootPermissionStore, false);

            _groupCallStore.AssociateMembershipStore(_userGroupCallPermissionStore, false);
            _groupCallStore.AssociateMembershipStore(_groupCallRegionProvisioningStore, true);

            _regionStore.AssociateMembershipStore(_groupCallRegionProvisioningStore, false);
        }

        #endregion
    }
}
