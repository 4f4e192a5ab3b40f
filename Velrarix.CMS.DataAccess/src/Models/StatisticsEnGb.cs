/*
 * Result shape of numbered rows of a name and a count; no property is marked as a key, and Count
 * may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models
{
    public class StatisticsEnGb
    {
        public int RowNumber { get; set; }
        [Required]
        [StringLength(37)]
        public string Name { get; set; } = null!;
        public int? Count { get; set; }
    }
}
