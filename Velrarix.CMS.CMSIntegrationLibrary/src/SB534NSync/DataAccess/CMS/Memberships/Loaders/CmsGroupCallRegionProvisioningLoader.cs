/*
 * Loads region provisioning rows for group call voice services from CMS. Each
 * [RegionSubVoiceService] row is joined through its sub voice service to the voice service vs and
 * to the region r, giving a pair with vs first and r second. The row's Permission is added as an
 * extra column. A database function filters the rows down to voice services in group call mode.
 */
using System.Collections.Specialized;
using System.Text;


namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Loaders
{
    /// <summary>
    /// Class designed to load group call region provisionings from CMS
    /// </summary>
    internal class CmsGroupCallRegionProvisioningLoader : CmsMembershipLoader
    {
        protected override string GetIdColumn()
        {
            return "vs.ID";
        }

        protected override string GetSb534nIdColumn()
        {
            return "vs.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "vs.SB534N_Inserted";
        }

        protected override string GetSecondaryIdColumn()
        {
            return "r.ID";
        }

        protected override string GetSecondarySb534nIdColumn()
        {
            return "r.SB534N_ID";
        }

        protected override string GetSecondarySb534nInsertedColumn()
        {
            return "r.SB534N_Inserted";
        }

        /// <summary>
        /// Permission comes from the link row itself and is appended after the six paired columns
        /// under its own name.
        /// </summary>
        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { "rsvs.Permission" };
        }

        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            // The voice service is reached through the sub voice service, so inner joins drop rows
            // missing a sub voice service, voice service or region.
            tableSource.Append("[RegionSubVoiceService] rsvs ");
            tableSource.Append("INNER JOIN [SubVoiceService] svs ON rsvs.SubVoiceServiceID = svs.ID ");
            tableSource.Append("INNER JOIN [VoiceService] vs ON svs.VoiceServiceID = vs.ID ");
            tableSource.Append("INNER JOIN [Region] r ON rsvs.RegionID = r.ID ");
            return tableSource.ToString();
        }

        /// <summary>
        /// Only rows whose voice service mode the database function reports as group call are
        /// loaded.
        /// </summary>
        protected override string GetSearchCondition()
        {
            return "dbo.VoiceServiceIsGroupCall(vs.[Mode]) = 1";
        }
    }
}
