/*
 * Maps a user row in the CMSApi_Users table with a string key, account and lockout fields, and
 * four collections of claims, logins, roles and tokens, each linked back through a User
 * navigation. IsLockedOut derives the lock state from LockoutEnabled and LockoutEnd at the moment
 * it is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{

    [Table("CMSApi_Users")]
    public class CmsapiUsers
    {
        /// <summary>
        /// The collections start empty, so related rows can be added to a new user directly.
        /// </summary>
        public CmsapiUsers()
        {
            CmsapiUserClaims = new HashSet<CmsapiUserClaims>();
            CmsapiUserLogins = new HashSet<CmsapiUserLogins>();
            CmsapiUserRoles = new HashSet<CmsapiUserRoles>();
            CmsapiUserTokens = new HashSet<CmsapiUserTokens>();
        }

        [Key]
        [StringLength(50)]
        public string Id { get; set; }
        [StringLength(256)]
        public string UserName { get; set; }
        [StringLength(256)]
        public string NormalizedUserName { get; set; }
        [StringLength(256)]
        public string Email { get; set; }
        [StringLength(256)]
        public string NormalizedEmail { get; set; }
        public bool EmailConfirmed { get; set; }
        public string PasswordHash { get; set; }
        public string SecurityStamp { get; set; }
        public string ConcurrencyStamp { get; set; }
        public string PhoneNumber { get; set; }
        public bool PhoneNumberConfirmed { get; set; }
        public bool TwoFactorEnabled { get; set; }
        public DateTimeOffset? LockoutEnd { get; set; }
        public bool LockoutEnabled { get; set; }
        public int AccessFailedCount { get; set; }

        [InverseProperty("User")]
        public virtual ICollection<CmsapiUserClaims> CmsapiUserClaims { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<CmsapiUserLogins> CmsapiUserLogins { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<CmsapiUserRoles> CmsapiUserRoles { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<CmsapiUserTokens> CmsapiUserTokens { get; set; }

        /// <summary>
        /// This property is read-only and is recomputed on every get: it returns true only while
        /// lockout is enabled and LockoutEnd lies after the current UTC instant. A null LockoutEnd,
        /// or lockout being disabled, gives false.
        /// </summary>
        public bool IsLockedOut
        {
            get
            {
                // For example, a LockoutEnd ten minutes from now gives true, and the same
                // unchanged record read eleven minutes later gives false.
                if (LockoutEnabled && (LockoutEnd.HasValue))
                    return (LockoutEnd.Value > DateTimeOffset.UtcNow);
                else
                    return false;
            }
        }
    }
}
