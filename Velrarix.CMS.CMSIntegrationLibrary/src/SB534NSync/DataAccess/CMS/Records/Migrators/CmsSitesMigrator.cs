using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate sites to CMS
    /// </summary>
    internal class CmsSitesMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "site";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "SiteInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "SiteUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "SiteDeleteBulk";
        }

        protected override void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder)
        {
            dataBuilder.AppendFormat("systemController='{0}' ", DataConvertHelper.GetCmsIs534SystemController(data.Sb534nRow) ? 1 : 0);
        }
    }
}
