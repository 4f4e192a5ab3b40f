/*
 * Maps a Windows account keyed by a Guid, with its name, a lowered copy stored separately, and its
 * role assignments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("windows_Users")]
    public partial class WindowsUsers
    {
        public WindowsUsers()
        {
            WindowsUsersInRoles = new HashSet<WindowsUsersInRoles>();
        }

        [Key]
        public Guid UserId { get; set; }
        [Required]
        [StringLength(256)]
        public string AccountName { get; set; }
        [Required]
        [StringLength(256)]
        public string LoweredAccountName { get; set; }

        /// <summary>
        /// Pairs with the User navigation on WindowsUsersInRoles; the constructor starts it empty
        /// rather than null.
        /// </summary>
        [InverseProperty("User")]
        public virtual ICollection<WindowsUsersInRoles> WindowsUsersInRoles { get; set; }
    }
}
