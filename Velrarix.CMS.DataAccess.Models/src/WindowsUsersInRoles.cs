/*
 * Maps a Windows user's membership in a role, linking WindowsUsers to AspnetRoles by their Guid
 * ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("windows_UsersInRoles")]
    public partial class WindowsUsersInRoles
    {
        /// <summary>
        /// Both Guids are keys, so a user holds each role only once.
        /// </summary>
        [Key]
        public Guid UserId { get; set; }
        [Key]
        public Guid RoleId { get; set; }

        [ForeignKey("RoleId")]
        [InverseProperty("WindowsUsersInRoles")]
        public virtual AspnetRoles Role { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("WindowsUsersInRoles")]
        public virtual WindowsUsers User { get; set; }
    }
}
