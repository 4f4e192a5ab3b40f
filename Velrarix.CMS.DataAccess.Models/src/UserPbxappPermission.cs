/*
 * Stores a user's integer permission on one PBX appearance, keyed by the user and appearance ids
 * together. [Table] maps the class to its upper-case table name, and the Column attributes do the
 * same for the id columns, because the property names differ in case.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("UserPBXAppPermission")]
    public class UserPbxappPermission
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("PBXAppearanceID")]
        public int PbxappearanceId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("PbxappearanceId")]
        [InverseProperty("UserPbxappPermission")]
        public virtual Pbxappearance Pbxappearance { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("UserPbxappPermission")]
        public virtual User User { get; set; }
    }
}
