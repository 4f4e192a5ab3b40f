using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Composite key of UserId and RoleId, so a user holds each role at most once.
    /// </summary>
    [Table("aspnet_UsersInRoles")]
    public partial class AspnetUsersInRoles
    {
        [Key]
        public Guid UserId { get; set; }
        [Key]
        public Guid RoleId { get; set; }
    }
}
