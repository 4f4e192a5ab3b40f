using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate users to CMS
    /// </summary>
    internal class CmsUsersMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "user";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "UserInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "UserUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "UserDeleteBulk";
        }

        /// <summary>
        /// The logon PIN is sent as the hex digits of its hash, empty when the user has none.
        /// </summary>
        protected override void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder)
        {
            byte[] logonPin = DataConvertHelper.GetCmsUserLogonPIN(data.Sb534nRow);

            dataBuilder.AppendFormat("sb534nSiteId='{0}' ", DataConvertHelper.GetSiteId(data.Sb534nRow));
            dataBuilder.AppendFormat("dialNumber='{0}' ", EncodeForXml(DataConvertHelper.GetCmsUserDialNumber(data.Sb534nRow)));
            dataBuilder.AppendFormat("logonId='{0}' ", EncodeForXml(DataConvertHelper.GetCmsUserLogonID(data.Sb534nRow)));
            dataBuilder.AppendFormat("logonPin='{0}' ", logonPin == null ? string.Empty : global::System.BitConverter.ToString(logonPin).Replace("-", string.Empty));
            dataBuilder.AppendFormat("additionalInformationOne='{0}' ", EncodeForXml(DataConvertHelper.GetComments(data.Sb534nRow)));
            dataBuilder.AppendFormat("additionalInformationTwo='{0}' ", EncodeForXml(DataConvertHelper.GetExtraComments(data.Sb534nRow)));
        }
    }
}
