/*
 * Loads user-to-voice-service permission pairs for hoot voice services from CMS. Each
 * [UserVoiceServicePermission] row is joined to its user u, which is the first side, and to its
 * voice service vs, which is the second. The row's Permission is added as an extra column. A
 * database function on the voice service mode keeps only hoots.
 */
using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Loaders
{
    /// <summary>
    /// Loader to retrieve user hoot permissions membership data from CMS
    /// </summary>
    internal class CmsUserHootPermissionsLoader : CmsMembershipLoader
    {
        protected override string GetIdColumn()
        {
            return "u.ID";
        }

        protected override string GetSb534nIdColumn()
        {
            return "u.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "u.SB534N_Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "vs.ID";
        }

        protected override string GetSecondarySb534nIdColumn()
        {
            return "vs.SB534N_ID";
        }

        protected override string GetSecondarySb534nInsertedColumn()
        {
            return "vs.SB534N_Inserted";
        }

        protected override StringCollection GetNonStringColumns()
        {
            // Permission is taken from the permission row and appended unconverted after the
            // paired columns.
            return new StringCollection { "uvsp.Permission" };
        }

        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            // Inner joins drop permission rows whose user or voice service no longer exists.
            tableSource.Append("[UserVoiceServicePermission] uvsp ");
            tableSource.Append("INNER JOIN [User] u ON uvsp.UserID = u.ID ");
            tableSource.Append("INNER JOIN [VoiceService] vs ON uvsp.VoiceServiceID = vs.ID ");
            return tableSource.ToString();
        }

        /// <summary>
        /// The joins and columns match CmsUserGroupCallPermissionsLoader; this filter, which keeps
        /// hoot voice services, is what separates the two sets.
        /// </summary>
        protected override string GetSearchCondition()
        {
            return "dbo.VoiceServiceIsHoot(vs.[Mode]) = 1";
        }
    }
}
