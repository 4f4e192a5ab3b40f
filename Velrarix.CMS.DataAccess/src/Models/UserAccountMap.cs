/*
 * Maps one UserAccountMap row for Entity Framework. It ties a required account name of up to 256
 * characters to one User through the required UserID key, with an int AccountType and an optional
 * Active Directory domain. UserDeviceSeatMap rows refer back to it, and that set starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserAccountMap : IRealIdentifier
    {
        public UserAccountMap()
        {
            UserDeviceSeatMap = new HashSet<UserDeviceSeatMap>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        [StringLength(256)]
        public string AccountName { get; set; }
        /// <summary>
        /// The key is nullable, so an account map can exist with no ActiveDirectoryDomain row.
        /// </summary>
        [Column("ActiveDirectoryDomainID")]
        public int? ActiveDirectoryDomainId { get; set; }
        public Guid Guid { get; set; }
        public int AccountType { get; set; }

        [ForeignKey("ActiveDirectoryDomainId")]
        [InverseProperty("UserAccountMap")]
        public virtual ActiveDirectoryDomain ActiveDirectoryDomain { get; set; }
        /// <summary>
        /// UserId is non-nullable, so every saved map must point to an existing User.
        /// </summary>
        [ForeignKey("UserId")]
        [InverseProperty("UserAccountMap")]
        public virtual User User { get; set; }
        [InverseProperty("UserAccountMap")]
        public virtual ICollection<UserDeviceSeatMap> UserDeviceSeatMap { get; set; }
    }
}
