/*
 * Sets up the membership migrator for region provisioning of group calls. Items are written as
 * regionSubVoiceService elements and sent to that table's insert, update and delete bulk
 * procedures. Inserts and updates also carry a permission attribute taken from the SB534N side of
 * the item.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators
{
    /// <summary>
    /// Class designed to migrate group call region provisioning to CMS
    /// </summary>
    internal class CmsGroupCallRegionProvisioningMigrator : CmsMembershipMigrator
    {
        protected override string GetMembershipTypeForBuilder()
        {
            return "regionSubVoiceService";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "RegionSubVoiceServiceInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "RegionSubVoiceServiceUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "RegionSubVoiceServiceDeleteBulk";
        }

        protected override void GetAdditionalDataForInsert(IMembershipData data, ref StringBuilder dataBuilder)
        {
            // DataConvertHelper turns the SB534N row into the CMS permission value; the trailing
            // space keeps it apart from the closing " />".
            dataBuilder.AppendFormat("permission='{0}' ", DataConvertHelper.GetCmsPermission(data.Sb534nRow));
        }

        protected override void GetAdditionalDataForUpdate(IMembershipData data, ref StringBuilder dataBuilder)
        {
            // Updates carry the same permission attribute, while the base class identifies the row
            // by its CMS IDs.
            dataBuilder.AppendFormat("permission='{0}' ", DataConvertHelper.GetCmsPermission(data.Sb534nRow));
        }
    }
}
