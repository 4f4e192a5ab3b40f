/*
 * Loads group call voice services from CMS. It takes the base record columns from [VoiceService],
 * adds labels, dial number, mode and group call settings, and keeps only rows whose mode the
 * database function reports as group call.
 */
using System.Collections.Specialized;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve group calls records from CMS
    /// </summary>
    internal class CmsGroupCallsLoader : CmsRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[VoiceService]";
        }

        protected override StringCollection GetStringColumns()
        {
            // String columns are appended before the non-string ones, right after the four base
            // columns.
            return new StringCollection { "[ShortLabel]", "[DialNumber]" };
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { "[Mode]", "[GroupCallPrecedence]", "[GroupCallSetupTimeout]", "[GroupCallLockedVolume]" };
        }

        protected override string GetSearchCondition()
        {
            return "dbo.VoiceServiceIsGroupCall([Mode]) = 1";
        }
    }
}
