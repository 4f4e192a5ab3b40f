/*
 * Self-referencing join row between two domains. DomainId is the containing domain and
 * MemberDomainId the contained one, and the pair is the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DomainDomainMembers
    {
        [Key]
        [Column("DomainID")]
        public int DomainId { get; set; }
        [Key]
        [Column("MemberDomainID")]
        public int MemberDomainId { get; set; }

        /// <summary>
        /// Both navigations target Domain, so each names the Domain collection it fills.
        /// </summary>
        [ForeignKey("DomainId")]
        [InverseProperty("DomainDomainMembersDomain")]
        public virtual Domain Domain { get; set; }
        [ForeignKey("MemberDomainId")]
        [InverseProperty("DomainDomainMembersMemberDomain")]
        public virtual Domain MemberDomain { get; set; }
    }
}
