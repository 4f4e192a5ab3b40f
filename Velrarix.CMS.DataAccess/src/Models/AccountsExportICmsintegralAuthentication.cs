using System;
using System.ComponentModel.DataAnnotations;



namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Export row for one integral-authentication account and its role. RoleType and RoleName are
    /// not Required, so an account with no role may leave them null.
    /// </summary>
    public  class AccountsExportICmsintegralAuthentication : IAccountsExportFormsAdministrator, IAccountsExportAdministrator, IAccountsExportRole
    {


        /// <summary>Gets or sets the account name.
        /// 
        /// Defined by DB schema IntegralAuthentication.AccountName nvarchar(256) .
        /// </summary>
        /// <value>The account name.</value>
        [Required]
        [StringLength(maximumLength: 256)]
        public String AccountName { get; set; }


        /// <summary>Gets or sets the account locked.
        /// 
        /// Defined by DB schema IntegralAuthentication.AccountLocked nvarchar(5) .
        /// </summary>
        /// <value>The account locked.</value>
        [Required]
        [StringLength(maximumLength: 5)]
        public String AccountLocked { get; set; }


        /// <summary>Gets or sets the type of the role.
        /// 
        /// Defined by DB schema IntegralAuthentication.RoleType nvarchar(6) .
        /// </summary>
        /// <value>The type of the role.</value>
        [StringLength(maximumLength: 6)]
        public String RoleType { get; set; }


        /// <summary>Gets or sets the name of the role.
        /// 
        /// Defined by DB schema IntegralAuthentication.RoleName nvarchar(256) .
        /// </summary>
        /// <value>The name of the role.</value>
        [StringLength(maximumLength: 256)]
        public String RoleName { get; set; }


       

    }
}
