/*
 * Decides whether a region present on both sides needs updating, after the base Name check. The
 * system controller flag, client and site numbers, domain checking and P2P priority are compared
 * in turn, and the first difference returns ToBeUpdated.
 */
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class RegionStore : RecordStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            var cmsIs534 = DataConvertHelper.GetCmsIs534SystemController(sb534nRow);

            if ((bool)cmsRow["SB534N_SystemController"] != cmsIs534)
            {
                return PushStatus.ToBeUpdated;
            }

            if ((int)cmsRow["SB534N_ClientNumber"] != (int)sb534nRow["ClientNumber"])
            {
                return PushStatus.ToBeUpdated;
            }

            if ((int)cmsRow["SB534N_SiteNumber"] != (int)sb534nRow["SiteNumber"])
            {
                return PushStatus.ToBeUpdated;
            }

            if ((bool)cmsRow["DomainChecking"] != (bool)sb534nRow["DomainChecking"])
            {
                return PushStatus.ToBeUpdated;
            }

            if ((bool)cmsRow["P2PPriority"] != DataConvertHelper.GetCmsP2PPriority(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            // The translation service address and port are compared with the SB534N ICS columns
            // only when the derived system controller flag is false. For a system controller
            // region they never trigger an update.
            if (!cmsIs534)
            {
                if ((string)cmsRow["TranslationServiceAddress"] != (string)sb534nRow["ICSIPAddress"])
                {
                    return PushStatus.ToBeUpdated;
                }

                if ((int)cmsRow["TranslationServicePort"] != (int)sb534nRow["ICSPort"])
                {
                    return PushStatus.ToBeUpdated;
                }                
            }

            return PushStatus.InSync;
        }        
    }
}
