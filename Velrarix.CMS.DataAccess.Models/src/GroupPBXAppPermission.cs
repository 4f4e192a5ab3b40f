/*
 * Stores one permission number for each pair of group and PBX appearance, keyed on that pair, with
 * navigations to both sides.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Table gives the database table name explicitly, because its spelling, GroupPBXAppPermission,
    /// differs in case from the class name GroupPbxappPermission.
    /// </summary>
    [Table("GroupPBXAppPermission")]
    public class GroupPbxappPermission
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("PBXAppearanceID")]
        public int PbxappearanceId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("GroupId")]
        [InverseProperty("GroupPbxappPermission")]
        public virtual Group Group { get; set; }
        [ForeignKey("PbxappearanceId")]
        [InverseProperty("GroupPbxappPermission")]
        public virtual Pbxappearance Pbxappearance { get; set; }
    }
}
