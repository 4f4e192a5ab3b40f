/*
 * Row shape for roles within an application; RoleName and LoweredRoleName are both required and
 * capped at 256 characters, while Description may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetRoles
    {
        public Guid ApplicationId { get; set; }
        public Guid RoleId { get; set; }
        [Required]
        [StringLength(256)]
        public string RoleName { get; set; }
        [Required]
        [StringLength(256)]
        public string LoweredRoleName { get; set; }
        [StringLength(256)]
        public string Description { get; set; }
    }
}
