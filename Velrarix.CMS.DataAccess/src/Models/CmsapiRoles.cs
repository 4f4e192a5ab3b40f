/*
 * Models a role in CMSApi_Roles, keyed by a string Id, with a name, a normalized name and a
 * concurrency stamp string. Claims and user-role rows point at a role through their Role
 * navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_Roles")]
    public class CmsapiRoles
    {
        public CmsapiRoles()
        {
            CmsapiRoleClaims = new HashSet<CmsapiRoleClaims>();
            CmsapiUserRoles = new HashSet<CmsapiUserRoles>();
        }

        /// <summary>
        /// The key is a string capped at 50 characters, the same limit as the RoleId columns that
        /// reference it.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string Id { get; set; }
        [StringLength(256)]
        public string Name { get; set; }
        [StringLength(256)]
        public string NormalizedName { get; set; }
        public string ConcurrencyStamp { get; set; }

        [InverseProperty("Role")]
        public virtual ICollection<CmsapiRoleClaims> CmsapiRoleClaims { get; set; }
        [InverseProperty("Role")]
        public virtual ICollection<CmsapiUserRoles> CmsapiUserRoles { get; set; }
    }
}
