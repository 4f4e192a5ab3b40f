/*
 * Records a maintenance server by machine name, with its polling interval and last contact time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class MaintenanceServer
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("PCName")]
        [StringLength(32)]
        public string Pcname { get; set; }
        public int PollingInterval { get; set; }
        /// <summary>
        /// Nullable and stored as datetime, so a null value saves as NULL rather than as a default
        /// date.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
    }
}
