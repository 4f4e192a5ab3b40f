using System.Collections.Specialized;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// This class retrieves the group records from the 534N database Groups table.
    /// </summary>
    class Sb534nGroupsLoader : Sb534nRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[Groups]";
        }

        protected override StringCollection GetStringColumns()
        {
            return new StringCollection { "[Name]", "[DialNumber]" };
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { "[TalkToGroup]", "[SetupTimeOut]", "[ForcedGroupCall]", "[ForcedVolumeLevel]" };
        }

        /// <summary>
        /// TalkToGroup 0, 1 and 3 pass, while 2 and values above 3 are dropped. DialNumber is
        /// compared as text, and a NULL DialNumber also fails the &lt;&gt; test.
        /// </summary>
        protected override string GetSearchCondition()
        {
            // Group Call has to be normal, talk back or send only,
            // group dial number has to be set
            return "([TalkToGroup] < 2 OR [TalkToGroup] = 3)" + 
            " AND [DialNumber] <> '-1'";
        }
    }
}
