/*
 * Records the last sync duration and the times of the last automatic maintenance and LDAP sync,
 * each nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SyncDuration
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("LastSB534NSyncDuration")]
        public int? LastSb534nsyncDuration { get; set; }
        /// <summary>
        /// Mapped to the datetime column type rather than the provider's default for DateTime.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastAutoMaintenance { get; set; }
        [Column("LastLDAPSync", TypeName = "datetime")]
        public DateTime? LastLdapsync { get; set; }
    }
}
