/*
 * Entity for a join table that links domains and users. Each row pairs one DomainId with one
 * UserId, and the two navigation properties load the matching Domain and User.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DomainUserMembers
    {
        [Key]
        [Column("DomainID")]
        public int DomainId { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }

        /// <summary>
        /// ForeignKey ties each navigation to the id property above it. InverseProperty pairs it
        /// with a DomainUserMembers collection on Domain and on User.
        /// </summary>
        [ForeignKey("DomainId")]
        [InverseProperty("DomainUserMembers")]
        public virtual Domain Domain { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("DomainUserMembers")]
        public virtual User User { get; set; }
    }
}
