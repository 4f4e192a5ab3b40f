/*
 * Decides whether a group call held on both sides needs updating; the base class has already
 * matched the names before this runs. The checks run in a fixed order and return ToBeUpdated at
 * the first mismatch. Most of them compare CMS columns with values DataConvertHelper derives from
 * the SB534N row.
 */
using System.Data;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class GroupCallStore : RecordStore
    {
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            if ((int)cmsRow["Mode"] != DataConvertHelper.GetCmsVoiceServiceModeForGroup(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            if ((string)cmsRow["ShortLabel"] != DataConvertHelper.GetCmsVoiceServiceShortLabel(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            if ((string)cmsRow["DialNumber"] != (string)sb534nRow["DialNumber"])
            {
                return PushStatus.ToBeUpdated;
            }

            if ((int)cmsRow["GroupCallPrecedence"] != (int)sb534nRow["ID"])
            {
                return PushStatus.ToBeUpdated;
            }

            if ((int)cmsRow["GroupCallSetupTimeout"] != DataConvertHelper.GetCmsGroupCallSetupTimeout(sb534nRow))
            {
                return PushStatus.ToBeUpdated;
            }

            // Locked volume is optional on both sides. A CMS DBNull with a null derived value
            // counts as equal, a value on only one side is a change, and otherwise the integers
            // are compared. So CMS 5 against derived 5 passes, while DBNull against 3 gives
            // ToBeUpdated.
            var cmsLockedVolume = DataConvertHelper.GetCmsGroupCallLockedVolume(sb534nRow);

            if (cmsRow["GroupCallLockedVolume"] is System.DBNull)
            {
                if (cmsLockedVolume != null)
                {
                    return PushStatus.ToBeUpdated;
                }
            }
            else
            {
                if (cmsLockedVolume == null)
                {
                    return PushStatus.ToBeUpdated;
                }

                if ((int)cmsRow["GroupCallLockedVolume"] != (int)cmsLockedVolume)
                {
                    return PushStatus.ToBeUpdated;
                }
            }

            return PushStatus.InSync;
        }
    }
}
