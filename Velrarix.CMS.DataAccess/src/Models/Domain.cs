/*
 * Maps a named domain that can contain users and other domains. Nesting goes through
 * DomainDomainMembers, which references Domain twice, so two collections are needed:
 * DomainDomainMembersDomain holds rows where this domain contains another, and
 * DomainDomainMembersMemberDomain holds rows where it is the member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Domain
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    [Column("SB534N_ID")]
    public int? Sb534nId { get; set; }

    /// <summary>
    /// Sb534nIdU is non-nullable while Sb534nId and Sb534nInserted may be null.
    /// </summary>
    [Column("SB534N_ID_U")]
    public int Sb534nIdU { get; set; }

    [Column("SB534N_Inserted", TypeName = "datetime")]
    public DateTime? Sb534nInserted { get; set; }

    [InverseProperty("Domain")]
    public virtual ICollection<DomainDomainMembers> DomainDomainMembersDomain { get; set; } = new HashSet<DomainDomainMembers>();

    [InverseProperty("MemberDomain")]
    public virtual ICollection<DomainDomainMembers> DomainDomainMembersMemberDomain { get; set; } = new HashSet<DomainDomainMembers>();

    [InverseProperty("Domain")]
    public virtual ICollection<DomainUserMembers> DomainUserMembers { get; set; } = new HashSet<DomainUserMembers>();
}
