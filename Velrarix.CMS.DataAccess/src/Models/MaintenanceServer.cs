/*
 * Entity for a maintenance server identified by its PC name, with a polling interval and the time
 * it was last contacted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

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
        /// Nullable, so a server that has never been contacted has no value here.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
    }
}
