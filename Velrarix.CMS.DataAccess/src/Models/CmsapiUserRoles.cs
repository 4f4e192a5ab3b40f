/*
 * Join row in CMSApi_UserRoles that assigns one CmsapiRoles row to one CmsapiUsers row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserRoles")]
    public class CmsapiUserRoles
    {
        /// <summary>
        /// Both columns carry [Key] and are foreign keys, so the pair forms the identity and a user
        /// can hold a given role only once.
        /// </summary>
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
