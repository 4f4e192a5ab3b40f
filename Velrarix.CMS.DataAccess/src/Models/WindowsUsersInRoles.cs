/*
 * Join entity for the windows_UsersInRoles table that ties a WindowsUsers row to an AspnetRoles
 * row. UserId and RoleId together form the key, so a user holds a given role at most once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("windows_UsersInRoles")]
    public partial class WindowsUsersInRoles
    {
        [Key]
        public Guid UserId { get; set; }
        [Key]
        public Guid RoleId { get; set; }

        [ForeignKey(nameof(RoleId))]
        [InverseProperty("WindowsUsersInRoles")]
        public virtual AspnetRoles Role { get; set; }
        [ForeignKey(nameof(UserId))]
        [InverseProperty("WindowsUsersInRoles")]
        public virtual WindowsUsers User { get; set; }
    }
}
