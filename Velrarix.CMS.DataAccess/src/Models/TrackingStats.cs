/*
 * Maps a tracking record: a timestamp plus the browser, its version, the platform, the client IP
 * address and an identity string, all required and length-capped.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TrackingStats
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime Date { get; set; }
        [Required]
        [StringLength(50)]
        public string Browser { get; set; } = null!;
        [Required]
        [StringLength(20)]
        public string BrowserVersion { get; set; } = null!;
        [Required]
        [StringLength(50)]
        public string Platform { get; set; } = null!;
        /// <summary>
        /// 39 characters fit the longest textual IPv6 address, eight groups of four hex digits and
        /// seven colons (8×4+7=39).
        /// </summary>
        [Required]
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; } = null!;
        [Required]
        [StringLength(256)]
        public string Identity { get; set; } = null!;
    }
}
