/*
 * Maps one ActiveDirectoryDomain row for Entity Framework. The row holds a key, a required name of
 * up to 256 characters, a Guid and the rv bytes, and it lists the UserAccountMap rows that point
 * back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ActiveDirectoryDomain : IRealIdentifier
    {
        public ActiveDirectoryDomain()
        {
            // A new instance starts with an empty set, so callers can add account maps without
            // checking for null.
            UserAccountMap = new HashSet<UserAccountMap>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(256)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public Guid Guid { get; set; }

        /// <summary>
        /// This is the reverse side of UserAccountMap.ActiveDirectoryDomain. That side uses a
        /// nullable key, so an account map may belong to no domain.
        /// </summary>
        [InverseProperty("ActiveDirectoryDomain")]
        public virtual ICollection<UserAccountMap> UserAccountMap { get; set; }
    }
}
