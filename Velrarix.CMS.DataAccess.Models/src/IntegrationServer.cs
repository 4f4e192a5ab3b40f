/*
 * Maps an integration server row: a required PC name of up to 32 characters, a polling interval, a
 * last contact time and rv bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class IntegrationServer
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
        /// Nullable, so a row can exist with no contact time recorded.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
    }
}
