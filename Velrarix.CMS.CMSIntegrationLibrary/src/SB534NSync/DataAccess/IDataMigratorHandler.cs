using System.Collections.Generic;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Hands out the migrator for each kind of record and membership, loaded with its data.
    /// </summary>
    interface IDataMigratorHandler
    {
        IDataMigrator GetDomainsMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetSitesMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetRegionsMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetHootsMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetGroupCallsMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetUsersMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetRegionLinksMigrator(IEnumerable<IRecordData> data);
        IDataMigrator GetDomainDomainMembersMigrator(IEnumerable<IMembershipData> data);
        IDataMigrator GetDomainUserMembersMigrator(IEnumerable<IMembershipData> data);
        IDataMigrator GetUserHootPermissionsMigrator(IEnumerable<IMembershipData> data);
        IDataMigrator GetUserGroupCallPermissionsMigrator(IEnumerable<IMembershipData> data);
        IDataMigrator GetGroupCallRegionProvisioningMigrator(IEnumerable<IMembershipData> data);
        IDataMigrator GetUsersDivergeDataMigrator(IEnumerable<IRecordData> data);
    }
}
