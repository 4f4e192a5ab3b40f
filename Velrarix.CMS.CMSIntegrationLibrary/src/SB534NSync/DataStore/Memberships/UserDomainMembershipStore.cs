/*
 * A user-to-domain membership present on both sides is always in sync, so only insertions and
 * deletions arise.
 */
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships
{
    internal class UserDomainMembershipStore : MembershipStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            return PushStatus.InSync;
        }
    }
}
