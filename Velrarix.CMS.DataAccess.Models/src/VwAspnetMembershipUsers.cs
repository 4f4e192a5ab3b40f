/*
 * Maps one membership user row combining account details, password and lockout state, and
 * per-application user data such as name and last activity. No property is marked as key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetMembershipUsers
    {
        public Guid UserId { get; set; }
        /// <summary>
        /// A plain integer code; no enum or range is declared here.
        /// </summary>
        public int PasswordFormat { get; set; }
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
        /// Non-nullable and mapped to the SQL Server datetime type, so every row needs a value in
        /// that type's range; DateTime.MinValue lies outside it.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastLoginDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastPasswordChangedDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastLockoutDate { get; set; }
        /// <summary>
        /// Each failure counter pairs with the window-start date after it; both are plain values
        /// with no logic tying them together here.
        /// </summary>
        public int FailedPasswordAttemptCount { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime FailedPasswordAttemptWindowStart { get; set; }
        public int FailedPasswordAnswerAttemptCount { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime FailedPasswordAnswerAttemptWindowStart { get; set; }
        /// <summary>
        /// Mapped to the ntext column type, with no length limit declared.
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
