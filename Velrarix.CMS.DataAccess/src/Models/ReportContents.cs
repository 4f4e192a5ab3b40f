/*
 * In-memory shapes for a report. A report is a titled table of column names and rows, and each row
 * is a list of items that pair a column name with a value. The row copy constructor builds new
 * item objects but shares each Value reference with the source row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.DataAccess.Models
{

    public class ReportContents
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Only code in this assembly can set the title.
        /// </summary>
        public string Title { get; internal set; }
        public string[] Columns { get; set; }
        public List<ReportContentsRow> Rows { get; set; }
    }

    public class ReportContentsRow
    {
        public ReportContentsRow() { }
        /// <summary>
        /// This throws if contents or its Row is null. A mutable object held in Value stays shared
        /// between the copy and the source.
        /// </summary>
        public ReportContentsRow(ReportContentsRow contents)
        {
            this.Row = contents.Row.Select(r =>
                          new ReportContentsItem
                          {
                              ColumnName = r.ColumnName,
                              Value = r.Value
                          }
                      ).ToList();
        }
        public List<ReportContentsItem> Row { get; set; }
    }

    public class ReportContentsItem
    {
        public string ColumnName { get; set; }
        public object Value { get; set; }
    }
}
