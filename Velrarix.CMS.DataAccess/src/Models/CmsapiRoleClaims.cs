/*
 * Maps one claim type and value attached to a role in CMSApi_RoleClaims.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_RoleClaims")]
    public class CmsapiRoleClaims
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Required string of at most 50 characters, matching CmsapiRoles.Id, so each claim belongs
        /// to one role.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string RoleId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }

        [ForeignKey("RoleId")]
        [InverseProperty("CmsapiRoleClaims")]
        public virtual CmsapiRoles Role { get; set; }
    }
}
