/*
 * Holds one JSON result string, stored as nvarchar(max) so its length is not capped.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class ReportData
{
    [Column(TypeName = "nvarchar(max)")]
    public string JsonResult { get; set; }
}
