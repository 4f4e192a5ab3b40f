using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate hoots (534N broadcasts) to CMS
    /// </summary>
    internal class CmsHootsMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "hoot";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "VoiceServiceInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "VoiceServiceUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "VoiceServiceDeleteBulk";
        }

        protected override void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder)
        {
            dataBuilder.AppendFormat("mode='{0}' ", DataConvertHelper.GetCmsVoiceServiceModeForHoot(data.Sb534nRow));
            dataBuilder.AppendFormat("shortLabel='{0}' ", EncodeForXml(DataConvertHelper.GetCmsVoiceServiceShortLabel(data.Sb534nRow)));
            dataBuilder.AppendFormat("defaultMnemonic='{0}' ", EncodeForXml(DataConvertHelper.GetCmsVoiceServiceMnemonic(data.Sb534nRow)));
        }
    }
}
