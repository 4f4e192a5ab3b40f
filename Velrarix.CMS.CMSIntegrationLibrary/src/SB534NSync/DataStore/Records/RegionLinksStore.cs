/*
 * A region link present on both sides needs updating when either region id or the GID differs
 * between the CMS SB534N_ columns and the SB534N row.
 */
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class RegionLinksStore : RecordStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            if (((int)cmsRow["SB534N_Region1ID"] != (int)sb534nRow["Region1ID"])
             || ((int)cmsRow["SB534N_Region2ID"] != (int)sb534nRow["Region2ID"])
             || ((int)cmsRow["SB534N_GID"] != (int)sb534nRow["GID"]))
            {
                return PushStatus.ToBeUpdated;
            }

            return PushStatus.InSync;
        }
    }
}
