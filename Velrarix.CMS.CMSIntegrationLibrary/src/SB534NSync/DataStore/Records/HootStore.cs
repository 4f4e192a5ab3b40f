/*
 * Decides whether a hoot present on both sides needs updating, once the base class has matched
 * Name. Mode, short label, default label and default mnemonic are compared in turn, and the first
 * difference returns ToBeUpdated. DefaultLabel is compared directly with the SB534N Name column,
 * not with a converted value.
 */
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class HootStore : RecordStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            if ((int)cmsRow["Mode"] != DataConvertHelper.GetCmsVoiceServiceModeForHoot(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            if ((string)cmsRow["ShortLabel"] != DataConvertHelper.GetCmsVoiceServiceShortLabel(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            if ((string)cmsRow["DefaultLabel"] != (string)sb534nRow["Name"])
            {
                return PushStatus.ToBeUpdated;
            }

            if ((string)cmsRow["DefaultMnemonic"] != DataConvertHelper.GetCmsVoiceServiceMnemonic(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            return PushStatus.InSync;
        }        
    }
}
