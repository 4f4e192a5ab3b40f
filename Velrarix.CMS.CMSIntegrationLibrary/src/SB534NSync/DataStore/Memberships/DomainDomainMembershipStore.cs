/*
 * A domain-to-domain membership present on both sides is always in sync, so only insertions and
 * deletions can arise.
 */
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships
{
    internal class DomainDomainMembershipStore : MembershipStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            return PushStatus.InSync;
        }
    }
}
