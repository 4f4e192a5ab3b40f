/*
 * Key/value configuration store keyed by a string of up to 50 characters; each entry can carry an
 * integer, a string or both, plus an optional amended time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SystemConfiguration
    {
        [Key]
        [StringLength(50)]
        public string KeyValue { get; set; } = null!;
        public int? IntValue { get; set; }
        [StringLength(255)]
        public string? StringValue { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? AmendedTime { get; set; }
    }
}
