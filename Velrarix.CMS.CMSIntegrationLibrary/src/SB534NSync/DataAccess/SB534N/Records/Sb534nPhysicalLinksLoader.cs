/*
 * Loads the links that join one site with protocol 5001 to one with protocol 5008, joining each
 * link to both of its end sites by site number.
 */
using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// This class retrieves the physical link records from the 534N database PhysicalLink table.
    /// </summary>
    class Sb534nPhysicalLinksLoader : Sb534nRecordLoader
    {
        /// <summary>
        /// These columns are prefixed with the link alias because the joined Site rows also have
        /// ID, Name and Inserted columns, so bare names would be ambiguous.
        /// </summary>
        protected override string GetIdColumn()
        {
            return "pLink.ID";
        }

        protected override string GetNameColumn()
        {
            return "pLink.Name";
        }

        protected override string GetInsertedColumn()
        {
            return "pLink.Inserted";
        }

        protected override string GetTableSource()
        {
            StringBuilder sourceBuilder = new StringBuilder();

            sourceBuilder.Append("[PhysicalLink] pLink ");
            sourceBuilder.Append("INNER JOIN [Site] s1 ON pLink.Site1Site = s1.SiteNumber ");
            sourceBuilder.Append("INNER JOIN [Site] s2 ON pLink.Site2Site = s2.SiteNumber ");
            
            return sourceBuilder.ToString();
        }

        /// <summary>
        /// Orders the two ends the same way whichever side they were stored on: Region1ID is always
        /// the 5008 site and Region2ID the 5001 site. For example, if Site1 has protocol 5001 and
        /// ID 7 and Site2 has protocol 5008 and ID 9, then Region1ID is 9 and Region2ID is 7.
        /// </summary>
        protected override StringCollection GetNonStringColumns()
        {
            // SiteMode = 5001 Regional Site
            // SiteMode = 5008 Field Stn

            return new StringCollection 
            { 
                "CASE WHEN s1.Protocol = 5008 THEN s1.ID ELSE s2.ID END AS Region1ID", 
                "CASE WHEN s1.Protocol = 5008 THEN s2.ID ELSE s1.ID END AS Region2ID",
                "pLink.GID" 
            };
        }

        protected override string GetSearchCondition()
        {
            // SiteMode = 5001 Regional Site
            // SiteMode = 5008 Field Stn

            StringBuilder conditionBuilder = new StringBuilder();

            conditionBuilder.Append("(s1.Protocol = 5001 AND s2.Protocol = 5008) OR ");
            conditionBuilder.Append("(s1.Protocol = 5008 AND s2.Protocol = 5001)");

            return conditionBuilder.ToString();
        }
    }
}
