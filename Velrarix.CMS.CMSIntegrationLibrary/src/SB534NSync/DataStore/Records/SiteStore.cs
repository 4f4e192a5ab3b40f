/*
 * A site present on both sides needs updating only when its CMS system controller flag differs
 * from the one DataConvertHelper derives from the SB534N row, beyond the base Name check.
 */
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class SiteStore : RecordStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            var cmsIs534 = DataConvertHelper.GetCmsIs534SystemController(sb534nRow);

            if ((bool)cmsRow["SB534N_SystemController"] != cmsIs534)
            {
                return PushStatus.ToBeUpdated;
            }

            return PushStatus.InSync;
        }
    }
}
