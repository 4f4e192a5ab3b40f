using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to migrate regions to CMS
    /// </summary>
    internal class CmsRegionsMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "region";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "RegionInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "RegionUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "RegionDeleteBulk";
        }

        /// <summary>
        /// Regions are made from the 534N sites table; the translation service address and port
        /// are its ICS address and port.
        /// </summary>
        protected override void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder)
        {
            dataBuilder.AppendFormat("systemController='{0}' ", DataConvertHelper.GetCmsIs534SystemController(data.Sb534nRow) ? 1 : 0);
            dataBuilder.AppendFormat("clientNumber='{0}' ", data.Sb534nRow["ClientNumber"]);
            dataBuilder.AppendFormat("siteNumber='{0}' ", data.Sb534nRow["SiteNumber"]);
            dataBuilder.AppendFormat("domainChecking='{0}' ", (bool)data.Sb534nRow["DomainChecking"] ? 1 : 0);
            dataBuilder.AppendFormat("p2pPriority='{0}' ", DataConvertHelper.GetCmsP2PPriority(data.Sb534nRow) ? 1 : 0);
            dataBuilder.AppendFormat("translationServiceAddress='{0}' ", EncodeForXml(data.Sb534nRow["ICSIPAddress"]));
            dataBuilder.AppendFormat("translationServicePort='{0}' ", data.Sb534nRow["ICSPort"]);
        }
    }
}
