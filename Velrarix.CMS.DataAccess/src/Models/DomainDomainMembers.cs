/*
 * Maps one containment link between two Domain rows: DomainId is the containing domain,
 * MemberDomainId the contained one, and the pair forms the key. The distinct inverse names match
 * Domain's two membership collections.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DomainDomainMembers
{
    [Key]
    [Column("DomainID")]
    public int DomainId { get; set; }

    [Key]
    [Column("MemberDomainID")]
    public int MemberDomainId { get; set; }

    [ForeignKey("DomainId")]
    [InverseProperty("DomainDomainMembersDomain")]
    public virtual Domain Domain { get; set; }

    [ForeignKey("MemberDomainId")]
    [InverseProperty("DomainDomainMembersMemberDomain")]
    public virtual Domain MemberDomain { get; set; }
}
