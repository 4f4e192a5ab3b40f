/*
 * Plain data class for a read model that combines membership fields (password format and question,
 * approval and lockout flags, failed-attempt counters with their window starts) with user fields.
 * It declares no key or navigation properties. Its attributes only shape the mapping: StringLength
 * caps text lengths, Column names or types the database columns, and Required marks UserName as
 * non-null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetMembershipUsers
    {
        public Guid UserId { get; set; }
        public int PasswordFormat { get; set; }
        /// <summary>
        /// The property MobilePin is bound to the column spelled MobilePIN, so renaming the
        /// property leaves the column binding intact.
        /// </summary>
        [Column("MobilePIN")]
        [StringLength(16)]
        public string MobilePin { get; set; }
        [StringLength(256)]
        public string Email { get; set; }
        [StringLength(256)]
        public string LoweredEmail { get; set; }
        [StringLength(256)]
        public string PasswordQuestion { get; set; }
        [StringLength(128)]
        public string PasswordAnswer { get; set; }
        public bool IsApproved { get; set; }
        public bool IsLockedOut { get; set; }
        /// <summary>
        /// TypeName datetime pins this and each later date property to that SQL type instead of the
        /// provider's default for DateTime.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastLoginDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastPasswordChangedDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastLockoutDate { get; set; }
        public int FailedPasswordAttemptCount { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime FailedPasswordAttemptWindowStart { get; set; }
        public int FailedPasswordAnswerAttemptCount { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime FailedPasswordAnswerAttemptWindowStart { get; set; }
        /// <summary>
        /// Comment is stored as ntext, so unlike the other text properties it has no length cap
        /// here.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Comment { get; set; }
        public Guid ApplicationId { get; set; }
        [Required]
        [StringLength(256)]
        public string UserName { get; set; }
        [StringLength(16)]
        public string MobileAlias { get; set; }
        public bool IsAnonymous { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastActivityDate { get; set; }
    }
}
