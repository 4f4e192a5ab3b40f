/*
 * Maps one claim type/value pair attached to a CMSApi role. RoleId is a required string of up to
 * 50 characters matching the string key of CmsapiRoles.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_RoleClaims")]
    public class CmsapiRoleClaims
    {
        [Key]
        public int Id { get; set; }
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
