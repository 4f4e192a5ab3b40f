/*
 * Links an external login provider and provider key to a CmsapiUsers row in CMSApi_UserLogins,
 * with an optional display name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_UserLogins")]
    public class CmsapiUserLogins
    {
        /// <summary>
        /// Both LoginProvider and ProviderKey carry [Key], so a login is identified by the pair
        /// rather than by either value alone.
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
