/*
 * Maps a role row scoped to an application by ApplicationId, with a required name, its lowered
 * copy and an optional description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetRoles
    {
        public Guid ApplicationId { get; set; }
        public Guid RoleId { get; set; }
        [Required]
        [StringLength(256)]
        public string RoleName { get; set; }
        /// <summary>
        /// Set independently of RoleName here.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string LoweredRoleName { get; set; }
        [StringLength(256)]
        public string Description { get; set; }
    }
}
