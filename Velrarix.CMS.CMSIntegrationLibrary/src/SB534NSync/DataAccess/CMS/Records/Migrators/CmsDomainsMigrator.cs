using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate domains to CMS
    /// </summary>
    internal class CmsDomainsMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "domain";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "DomainInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "DomainUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "DomainDeleteBulk";
        }
    }
}
