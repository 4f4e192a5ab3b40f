/*
 * Maps an external login for a CMSApi user to table CMSApi_UserLogins, and the required UserId
 * ties every login to one user.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserLogins")]
    public class CmsapiUserLogins
    {
        /// <summary>
        /// LoginProvider and ProviderKey both carry [Key], so together the pair forms the row's
        /// key.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string LoginProvider { get; set; }
        [Key]
        [StringLength(50)]
        public string ProviderKey { get; set; }
        public string ProviderDisplayName { get; set; }
        [Required]
        [StringLength(50)]
        public string UserId { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("CmsapiUserLogins")]
        public virtual CmsapiUsers User { get; set; }
    }
}
