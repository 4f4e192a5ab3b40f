/*
 * Stores the integer permission a user holds on one Pbxappearance, keyed by the UserId and
 * PbxappearanceId pair, with navigations to both parents.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

/// <summary>
/// The [Table] attribute fixes the table name, so renaming the class does not change the mapped
/// table.
/// </summary>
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
    public byte[] Rv { get; set; } = null!;

    [ForeignKey("PbxappearanceId")]
    [InverseProperty("UserPbxappPermission")]
    public virtual Pbxappearance Pbxappearance { get; set; } = null!;

    [ForeignKey("UserId")]
    [InverseProperty("UserPbxappPermission")]
    public virtual User User { get; set; } = null!;
}
