/*
 * Maps the link between a CMSApi user and a role to table CMSApi_UserRoles. Both ids are marked
 * [Key], so each user–role pair is stored at most once, and each id is also a required foreign
 * key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserRoles")]
    public class CmsapiUserRoles
    {
        [Key]
        [StringLength(50)]
        public string UserId { get; set; }
        [Key]
        [StringLength(50)]
        public string RoleId { get; set; }

        [ForeignKey("RoleId")]
        [InverseProperty("CmsapiUserRoles")]
        public virtual CmsapiRoles Role { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("CmsapiUserRoles")]
        public virtual CmsapiUsers User { get; set; }
    }
}
