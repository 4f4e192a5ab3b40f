/*
 * Maps one claim type/value pair attached to a CMSApi user. The required 50-character UserId must
 * match the string key of a CmsapiUsers row, and both claim columns are optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserClaims")]
    public class CmsapiUserClaims
    {
        [Key]
        public int Id { get; set; }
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
