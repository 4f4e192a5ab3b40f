/*
 * One report row, held as a list of cells.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ReportContentsRow
    {
        public ReportContentsRow()
        {
        }

        /// <summary>
        /// Copies each item into a new object, so the two lists are independent, but Value
        /// references are shared. Both contents and its Row must be non-null.
        /// </summary>
        public ReportContentsRow(ReportContentsRow contents) => this.Row = contents.Row.Select(r => new ReportContentsItem { ColumnName = r.ColumnName, Value = r.Value }).ToList();

        public List<ReportContentsItem> Row { get; set; }
    }
}
