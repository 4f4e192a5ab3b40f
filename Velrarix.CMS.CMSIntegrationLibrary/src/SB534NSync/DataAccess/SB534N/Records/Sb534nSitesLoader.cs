using System.Collections.Specialized;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// This class retrieves the site records from the 534N database Site table.
    /// </summary>
    class Sb534nSitesLoader : Sb534nRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[Site]";
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection 
            { 
                "[Protocol]",
                "[ClientNumber]",
                "[SiteNumber]",
                "[DomainChecking]",
                "[P2PPriority]",
                "[ICSIPAddress]",
                "[ICSPort]"
            };
        }

        /// <summary>
        /// Only 5001 and 5008 sites load, the same two protocols the physical link loader pairs.
        /// </summary>
        protected override string GetSearchCondition()
        {
            // SiteMode = 5001 Regional Site
            // SiteMode = 5008 Field Stn

            return "[Protocol] = 5001 OR [Protocol] = 5008";
        }

    }
}
