/*
 * Maps one dial rule of up to 20 characters to its owning Pbx through PbxId, whose column is
 * spelled PBX_ID in the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DialPlan
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("PBX_ID")]
    public int PbxId { get; set; }

    [Required]
    [StringLength(20)]
    public string DialRule { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    [ForeignKey("PbxId")]
    [InverseProperty("DialPlan")]
    public virtual Pbx Pbx { get; set; }
}
