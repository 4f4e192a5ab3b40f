/*
 * Maps a named domain that can contain other domains and users. DomainDomainMembers rows link
 * domains to domains, and DomainUserMembers rows link it to users. The constructor starts all
 * three collections empty, so members can be added before the domain is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Domain
    {
        public Domain()
        {
            DomainDomainMembersDomain = new HashSet<DomainDomainMembers>();
            DomainDomainMembersMemberDomain = new HashSet<DomainDomainMembers>();
            DomainUserMembers = new HashSet<DomainUserMembers>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Sb534nId is nullable while Sb534nIdU is a plain int that always holds a value.
        /// </summary>
        [Column("SB534N_ID")]
        public int? Sb534nId { get; set; }
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }
        /// <summary>
        /// Mapped to the database datetime column type rather than the provider's default; null is
        /// allowed.
        /// </summary>
        [Column("SB534N_Inserted", TypeName = "datetime")]
        public DateTime? Sb534nInserted { get; set; }

        /// <summary>
        /// Rows where this domain is the containing side; DomainDomainMembersMemberDomain holds the
        /// rows where it is the member.
        /// </summary>
        [InverseProperty("Domain")]
        public virtual ICollection<DomainDomainMembers> DomainDomainMembersDomain { get; set; }
        [InverseProperty("MemberDomain")]
        public virtual ICollection<DomainDomainMembers> DomainDomainMembersMemberDomain { get; set; }
        [InverseProperty("Domain")]
        public virtual ICollection<DomainUserMembers> DomainUserMembers { get; set; }
    }
}
