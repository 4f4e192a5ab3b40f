/*
 * Holds a report result as one JSON string, stored in an nvarchar(max) column with no length cap.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ReportData
    {
        [Column(TypeName = "nvarchar(max)")]
        public string JsonResult { get; set; }

        public ReportData() { }
    }
}
