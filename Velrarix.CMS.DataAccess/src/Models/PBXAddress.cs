/*
 * Entity for one address string of a PBX, in the PBXAddress table, tied to its Pbx by the
 * non-nullable Pbxid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBXAddress")]
    public partial class Pbxaddress
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("PBXID")]
        public int Pbxid { get; set; }
        /// <summary>
        /// Length is capped at 255, but the value may be null.
        /// </summary>
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("Pbxid")]
        [InverseProperty(nameof(Pbx.Pbxaddress))]
        public virtual Pbx Pbx { get; set; }
    }
}
