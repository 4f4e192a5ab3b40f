/*
 * Loads hoot voice services from CMS. It takes the base record columns from [VoiceService], adds
 * labels, mnemonic and mode, and keeps only rows whose mode the database function reports as hoot.
 */
using System.Collections.Specialized;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve hoots from CMS
    /// </summary>
    internal class CmsHootLoader : CmsRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[VoiceService]";
        }

        protected override StringCollection GetStringColumns()
        {
            // String columns are appended before Mode, right after the four base columns.
            return new StringCollection { "[ShortLabel]", "[DefaultLabel]", "[DefaultMnemonic]" };
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { "[Mode]" };
        }

        protected override string GetSearchCondition()
        {
            return "dbo.VoiceServiceIsHoot([Mode]) = 1";
        }
    }
}
