/*
 * Sets up the membership migrator for user group call permissions. Items are written as
 * userVoiceService elements and sent to the user voice service permission insert, update and
 * delete bulk procedures. These are the same element and procedures used by
 * CmsUserHootPermissionsMigrator.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators
{
    /// <summary>
    /// Class designed to migrate user group call permissions to CMS
    /// </summary>
    internal class CmsUserGroupCallPermissionsMigrator : CmsMembershipMigrator
    {
        protected override string GetMembershipTypeForBuilder()
        {
            return "userVoiceService";
        }

        protected override string GetInsertStoredProcedure()
        {
            return "UserVoiceServicePermissionInsertBulk";
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "UserVoiceServicePermissionUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            return "UserVoiceServicePermissionDeleteBulk";
        }

        protected override void GetAdditionalDataForInsert(IMembershipData data, ref StringBuilder dataBuilder)
        {
            // isHoot='0' marks the new row as a group call permission; it is sent only on insert,
            // so updates change the permission alone.
            dataBuilder.AppendFormat("isHoot='{0}' ", 0);
            dataBuilder.AppendFormat("permission='{0}' ", DataConvertHelper.GetCmsPermission(data.Sb534nRow));
        }

        protected override void GetAdditionalDataForUpdate(IMembershipData data, ref StringBuilder dataBuilder)
        {
            // The permission value is converted from the SB534N row by DataConvertHelper.
            dataBuilder.AppendFormat("permission='{0}' ", DataConvertHelper.GetCmsPermission(data.Sb534nRow));
        }
    }
}
