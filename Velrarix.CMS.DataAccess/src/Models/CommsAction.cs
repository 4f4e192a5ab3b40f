/*
 * Entity for an action record with integer Type and Status codes, an XML payload, an action time
 * and an optional last action time. It may be tied to a Cmsserver.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CommsAction
    {
		[Key]
		[Column("ID")]
		public int Id { get; set; }
        public int Type { get; set; }
		[Column("XMLData", TypeName = "xml")]
		public string Xmldata { get; set; }
		/// <summary>
		/// ActionTime cannot be null while LastActionTime can, so a row can exist before any last
		/// action time is set.
		/// </summary>
		[Column(TypeName = "datetime")]
		public DateTime ActionTime { get; set; }
		[Column("CMSServerID")]
		public int? CmsserverId { get; set; }
        public int Status { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime? LastActionTime { get; set; }

        [ForeignKey("CmsserverId")]
        [InverseProperty("CommsAction")]
        public virtual Cmsserver Cmsserver { get; set; }
    }
}
