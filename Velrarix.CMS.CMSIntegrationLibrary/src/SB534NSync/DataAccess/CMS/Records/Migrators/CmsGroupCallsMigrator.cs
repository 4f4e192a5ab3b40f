using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate group calls to CMS
    /// </summary>
    internal class CmsGroupCallsMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "groupCall";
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

        /// <summary>
        /// The group call precedence is the 534N group id; a group with no locked volume leaves
        /// the attribute empty.
        /// </summary>
        protected override void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder)
        {
            dataBuilder.AppendFormat("mode='{0}' ", DataConvertHelper.GetCmsVoiceServiceModeForGroup(data.Sb534nRow));
            dataBuilder.AppendFormat("shortLabel='{0}' ", EncodeForXml(DataConvertHelper.GetCmsVoiceServiceShortLabel(data.Sb534nRow)));
            dataBuilder.AppendFormat("dialNumber='{0}' ", EncodeForXml(data.Sb534nRow["DialNumber"]));
            dataBuilder.AppendFormat("groupCallPrecedence='{0}' ", data.Sb534nRow["ID"]);
            dataBuilder.AppendFormat("groupCallSetupTimeout='{0}' ", DataConvertHelper.GetCmsGroupCallSetupTimeout(data.Sb534nRow));
            dataBuilder.AppendFormat("groupCallLockedVolume='{0}' ", DataConvertHelper.GetCmsGroupCallLockedVolume(data.Sb534nRow));
        }
    }
}
