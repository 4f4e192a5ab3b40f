using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// A membership role. Sites point at a role through AssociatedRoleId, and Windows users hold
    /// roles through windows_UsersInRoles.
    /// </summary>
    [Table("aspnet_Roles")]
    public partial class AspnetRoles
    {
        /// <summary>
        /// Collections start empty so callers can add to them without a null check.
        /// </summary>
        public AspnetRoles()
        {
            Site = new HashSet<Site>();
            WindowsUsersInRoles = new HashSet<WindowsUsersInRoles>();
        }

        [Key]
        public Guid RoleId { get; set; }

        [InverseProperty(nameof(Models.Site.AssociatedRole))]
        public virtual ICollection<Site> Site { get; set; }
        [InverseProperty(nameof(Models.WindowsUsersInRoles.Role))]
        public virtual ICollection<WindowsUsersInRoles> WindowsUsersInRoles { get; set; }
    }
}
