/*
 * Stores one text address, nullable and up to 255 characters, for a Pbx. The non-nullable Pbxid
 * makes the Pbx link required, and since Pbxid is not the key, several rows can share one Pbx.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBXAddress")]
    public class Pbxaddress
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("PBXID")]
        public int Pbxid { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("Pbxid")]
        [InverseProperty("Pbxaddress")]
        public virtual Pbx Pbx { get; set; }
    }
}
