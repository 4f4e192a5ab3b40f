/*
 * Entity for one tracking record: when it was taken, the browser name and version, the platform,
 * the IP address and an identity string. Every text field is required and has a length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class TrackingStats
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Stored as SQL Server datetime, not datetime2, so dates before 1753 cannot be saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime Date { get; set; }
        [Required]
        [StringLength(50)]
        public string Browser { get; set; }
        [Required]
        [StringLength(20)]
        public string BrowserVersion { get; set; }
        [Required]
        [StringLength(50)]
        public string Platform { get; set; }
        [Required]
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [StringLength(256)]
        public string Identity { get; set; }
    }
}
