using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate region links (534N physical links) to CMS
    /// </summary>
    internal class CmsRegionLinksMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "regionLink";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "RegionLinkInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "RegionLinkUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "RegionLinkDeleteBulk";
        }

        /// <summary>
        /// The two regions are named by their SB534N ids, as CMS regions keep them.
        /// </summary>
        protected override void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder)
        {
            dataBuilder.AppendFormat("sb534nRegion1Id='{0}' ", data.Sb534nRow["Region1ID"]);
            dataBuilder.AppendFormat("sb534nRegion2Id='{0}' ", data.Sb534nRow["Region2ID"]);
            dataBuilder.AppendFormat("sb534nGid='{0}' ", data.Sb534nRow["GID"]);
        }
    }
}
