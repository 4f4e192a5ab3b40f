/*
 * Sets up the membership migrator for user-to-domain links: each item becomes a userDomain
 * element, sent to the domain-user insert or delete bulk procedure.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators
{
    /// <summary>
    /// Class designed to migrate user domain relationships to CMS domains
    /// </summary>
    internal class CmsDomainUserMembersMigrator : CmsMembershipMigrator
    {
        protected override string GetMembershipTypeForBuilder()
        {
            return "userDomain";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "DomainUserMembersInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            // Asking for an update procedure throws BadLogicException; this membership type
            // supports only insert and delete.
            throw new BadLogicException("Domain user members should not be updated");
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "DomainUserMembersDeleteBulk";
        }
    }
}
