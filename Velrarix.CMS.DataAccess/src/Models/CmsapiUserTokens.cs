/*
 * Entity for table CMSApi_UserTokens holding one string Value per combination of UserId,
 * LoginProvider and Name. It links back to its CmsapiUsers row through UserId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("CMSApi_UserTokens")]
    public partial class CmsapiUserTokens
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
