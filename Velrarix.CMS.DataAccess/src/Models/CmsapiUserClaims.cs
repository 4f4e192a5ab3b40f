/*
 * Maps one claim type and value attached to a CmsapiUsers row in CMSApi_UserClaims.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserClaims")]
    public class CmsapiUserClaims
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Required and capped at 50 characters like the other user ID columns, so every claim
        /// names one user.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string UserId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("CmsapiUserClaims")]
        public virtual CmsapiUsers User { get; set; }
    }
}
