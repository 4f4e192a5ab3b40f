/*
 * Maps one membership of a User in a Domain; the DomainId and UserId pair is marked as key, so a
 * user joins a given domain only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DomainUserMembers
{
    [Key]
    [Column("DomainID")]
    public int DomainId { get; set; }

    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    [ForeignKey("DomainId")]
    [InverseProperty("DomainUserMembers")]
    public virtual Domain Domain { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("DomainUserMembers")]
    public virtual User User { get; set; }
}
