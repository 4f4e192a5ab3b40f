/*
 * Maps a stored token value for a CMSApi user. UserId, LoginProvider and Name are all marked
 * [Key], so a user holds at most one value per provider and token name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserTokens")]
    public class CmsapiUserTokens
    {
        [Key]
        [StringLength(50)]
        public string UserId { get; set; }
        [Key]
        [StringLength(50)]
        public string LoginProvider { get; set; }
        [Key]
        [StringLength(50)]
        public string Name { get; set; }
        public string Value { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("CmsapiUserTokens")]
        public virtual CmsapiUsers User { get; set; }
    }
}
