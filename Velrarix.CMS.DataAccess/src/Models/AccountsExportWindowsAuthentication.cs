using System;
using System.ComponentModel.DataAnnotations;


namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Export row for one Windows-authentication account and its role. Unlike the integral export
    /// it carries no AccountLocked column, which is why it implements fewer export interfaces.
    /// </summary>
    public  class AccountsExportWindowsAuthentication : IAccountsExportAdministrator, IAccountsExportRole
    {


        /// <summary>Gets or sets the account name.
        /// 
        /// Defined by DB schema AdAuthentication.AccountName nvarchar(256) .
        /// </summary>
        /// <value>The account name.</value>
        [Required]
        [StringLength(maximumLength: 256)]
        public String AccountName { get; set; }


        /// <summary>Gets or sets the type of the role.
        /// 
        /// Defined by DB schema AdAuthentication.RoleType nvarchar(6) .
        /// </summary>
        /// <value>The type of the role.</value>
        [StringLength(maximumLength: 6)]
        public String RoleType { get; set; }


        /// <summary>Gets or sets the name of the role.
        /// 
        /// Defined by DB schema AdAuthentication.RoleName nvarchar(256) .
        /// </summary>
        /// <value>The name of the role.</value>
        [StringLength(maximumLength: 256)]
        public String RoleName { get; set; }
    }
}
