/*
 * A group call region provisioning membership present on both sides needs an update only when its
 * CMS Permission differs from the permission DataConvertHelper derives from the SB534N row.
 */
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships
{
    internal class GroupCallRegionProvisioningStore : MembershipStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            if ((int)cmsRow["Permission"] != DataConvertHelper.GetCmsPermission(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            return PushStatus.InSync;
        }
    }
}
