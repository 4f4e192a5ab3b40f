/*
 * Sets up the membership migrator for domain-to-domain links: each item becomes a domainDomain
 * element, sent to the domain-domain insert or delete bulk procedure.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators
{
    /// <summary>
    /// Class designed to migrate domain domain relationships to CMS domains
    /// </summary>
    internal class CmsDomainDomainMembersMigrator : CmsMembershipMigrator
    {
        protected override string GetMembershipTypeForBuilder()
        {
            return "domainDomain";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "DomainDomainMembersInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            // Asking for an update procedure throws BadLogicException; this membership type
            // supports only insert and delete.
            throw new BadLogicException("Domain domain members should not be updated");
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "DomainDomainMembersDeleteBulk";
        }
    }
}
