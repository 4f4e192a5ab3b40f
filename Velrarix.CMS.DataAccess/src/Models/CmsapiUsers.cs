using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
   
    /// <summary>
    /// Maps to the CMSApi_Users table, whose columns follow the identity-user layout: normalized
    /// names, security and concurrency stamps, and lockout fields.
    /// </summary>
    [Table("CMSApi_Users")]
    public  class CmsapiUsers
	{
	

		/// <summary>Gets or sets the identifier.
		/// 
		/// Defined by DB schema Users.Id nvarchar(50) .
		/// </summary>
		/// <value>The identifier.</value>
		[Key]
		[StringLength(maximumLength: 50)]
		public String Id { get; set; }


		/// <summary>Gets or sets the name of the user.
		/// 
		/// Defined by DB schema Users.UserName nvarchar(256) .
		/// </summary>
		/// <value>The name of the user.</value>
		[StringLength(maximumLength: 256)]
		public String UserName { get; set; }


		/// <summary>Gets or sets the normalized name of the user.
		/// 
		/// Defined by DB schema Users.NormalizedUserName nvarchar(256) .
		/// </summary>
		/// <value>The name of the normalized user.</value>
		[StringLength(maximumLength: 256)]
		public String NormalizedUserName { get; set; }


		/// <summary>Gets or sets the email.
		/// 
		/// Defined by DB schema Users.Email nvarchar(256) .
		/// </summary>
		/// <value>The email.</value>
		[StringLength(maximumLength: 256)]
		public String Email { get; set; }


		/// <summary>Gets or sets the normalized email.
		/// 
		/// Defined by DB schema Users.NormalizedEmail nvarchar(256) .
		/// </summary>
		/// <value>The normalized email.</value>
		[StringLength(maximumLength: 256)]
		public String NormalizedEmail { get; set; }


		/// <summary>Gets or sets the email confirmed.
		/// 
		/// Defined by DB schema Users.EmailConfirmed bit .
		/// </summary>
		/// <value>The email confirmed.</value>
		public bool EmailConfirmed { get; set; }


		/// <summary>Gets or sets the password hash.
		/// 
		/// Defined by DB schema Users.PasswordHash nvarchar(max) .
		/// </summary>
		/// <value>The hash of the password.</value>
		public String PasswordHash { get; set; }


		/// <summary>Gets or sets the security stamp.
		/// 
		/// Defined by DB schema Users.SecurityStamp nvarchar(max) .
		/// </summary>
		/// <value>The security stamp.</value>
		public String SecurityStamp { get; set; }


		/// <summary>Gets or sets the concurrency stamp.
		/// 
		/// Defined by DB schema Users.ConcurrencyStamp nvarchar(max) .
		/// </summary>
		/// <value>The concurrency stamp.</value>
		public String ConcurrencyStamp { get; set; }


		/// <summary>Gets or sets the phone number.
		/// 
		/// Defined by DB schema Users.PhoneNumber nvarchar(max) .
		/// </summary>
		/// <value>The phone number.</value>
		public String PhoneNumber { get; set; }


		/// <summary>Gets or sets the phone number confirmed.
		/// 
		/// Defined by DB schema Users.PhoneNumberConfirmed bit .
		/// </summary>
		/// <value>The phone number confirmed.</value>
		public bool PhoneNumberConfirmed { get; set; }


		/// <summary>Gets or sets the two factor enabled.
		/// 
		/// Defined by DB schema Users.TwoFactorEnabled bit .
		/// </summary>
		/// <value>The two factor enabled.</value>
		public bool TwoFactorEnabled { get; set; }


		/// <summary>Gets or sets the lockout end.
		/// 
		/// Defined by DB schema Users.LockoutEnd datetimeoffset(7) null .
		/// </summary>
		/// <value>The lockout end.</value>
		public DateTimeOffset? LockoutEnd { get; set; }


		/// <summary>Gets or sets the lockout enabled.
		/// 
		/// Defined by DB schema Users.LockoutEnabled bit .
		/// </summary>
		/// <value>The lockout enabled.</value>
		public bool LockoutEnabled { get; set; }


		/// <summary>Gets or sets the access failed count.
		/// 
		/// Defined by DB schema Users.AccessFailedCount int .
		/// </summary>
		/// <value>The access failed count.</value>
		public int AccessFailedCount { get; set; }


		/// <summary>Returns true if lockout is enabled and the lockout end is set and in the future</summary>
		///  An false value if lockout has expired, is not enabled, or has null value .
		public bool IsLockedOut
		{
			// Computed on each read and has no setter, so it is not meant to be stored as a
			// column.
			get
			{
				// Both conditions are needed: a null LockoutEnd, or lockout switched off, means
				// the user is not locked even if the other field is set.
				if (this.LockoutEnabled && this.LockoutEnd.HasValue)
				{
					// The comparison uses UTC. For example, a LockoutEnd one minute from now
					// returns true; the same instant or any earlier one returns false.
					return this.LockoutEnd.Value > DateTime.UtcNow;
				}
				
				// Lockout disabled or no end time recorded means not locked, whatever
				// AccessFailedCount holds.
				return false;
			}
		}


        /// <summary>
        /// Each of these collections pairs with a User navigation on the child entity; renaming
        /// that property breaks the mapping.
        /// </summary>
        [InverseProperty("User")]
		public virtual ICollection<CmsapiUserClaims> CmsapiUserClaims { get; set; }



        [InverseProperty("User")]
		public virtual ICollection<CmsapiUserLogins> CmsapiUserLogins { get; set; }



        [InverseProperty("User")]
		public virtual ICollection<CmsapiUserRoles> CmsapiUserRoles { get; set; }



        [InverseProperty("User")]
		public virtual ICollection<CmsapiUserTokens> CmsapiUserTokens { get; set; }
		
		
		   /// <summary>
		   /// Starts with empty sets so callers can add claims, logins, roles or tokens without a
		   /// null check.
		   /// </summary>
		   public CmsapiUsers()
            {
					this.CmsapiUserClaims = new HashSet<CmsapiUserClaims>();
					this.CmsapiUserLogins = new HashSet<CmsapiUserLogins>();
					this.CmsapiUserRoles = new HashSet<CmsapiUserRoles>();
					this.CmsapiUserTokens = new HashSet<CmsapiUserTokens>();
            
            }
	}
}
