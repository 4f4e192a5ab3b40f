/*
 * Sets up the membership migrator for user hoot permissions. Items are written as userVoiceService
 * elements and sent to the same user voice service permission procedures as group call
 * permissions.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators
{
    /// <summary>
    /// Class designed to migrate user hoot permissions to CMS
    /// </summary>
    internal class CmsUserHootPermissionsMigrator : CmsMembershipMigrator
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
            // isHoot='1' marks the new row as a hoot permission; updates do not send it, so they
            // change only the permission.
            dataBuilder.AppendFormat("isHoot='{0}' ", 1);
            dataBuilder.AppendFormat("permission='{0}' ", DataConvertHelper.GetCmsPermission(data.Sb534nRow));
        }

        protected override void GetAdditionalDataForUpdate(IMembershipData data, ref StringBuilder dataBuilder)
        {
            // The permission value is converted from the SB534N row by DataConvertHelper.
            dataBuilder.AppendFormat("permission='{0}' ", DataConvertHelper.GetCmsPermission(data.Sb534nRow));
        }
    }
}
