using System.Collections.Specialized;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// This class retrieves the broadcasted records from the 534N database Broadcast table.
    /// </summary>
    class Sb534nBroadcastsLoader : Sb534nRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[Broadcast]";
        }

        protected override StringCollection GetStringColumns()
        {
            // Mnemonic goes through the string conversion and keeps its name as the alias.
            // ListenOnlyBroadcast is selected as it is.
            return new StringCollection { "[Mnemonic]" };
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { "[ListenOnlyBroadcast]" };
        }

        protected override string GetSearchCondition()
        {
            // Only loading normal local broadcasts
            return "[RingDownType] = 0";
        }
    }
}
