/*
 * One cell of a report row, holding a column name and an untyped value.
 */
namespace Velrarix.CMS.DataAccess.Models
{
    public class ReportContentsItem
    {
        public string ColumnName { get; set; }

        public object Value { get; set; }
    }
}
