/*
 * Entity for the windows_Users table, keyed by UserId, holding a required AccountName and
 * LoweredAccountName, each up to 256 characters. It also holds the role links that point back
 * through WindowsUsersInRoles.User, and the constructor starts that collection empty.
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

        [InverseProperty("User")]
        public virtual ICollection<WindowsUsersInRoles> WindowsUsersInRoles { get; set; }
    }
}
