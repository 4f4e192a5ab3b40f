/*
 * Entity for a CMS comms action: an integer Type and Status, an XML payload, the time set for the
 * action and the optional time it last ran. It can be linked to one Cmsserver.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CommsAction
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// TypeName "xml" maps the string to a SQL Server xml column, so the database accepts only
        /// well-formed XML in it.
        /// </summary>
        [Column("XMLData", TypeName = "xml")]
        public string Xmldata { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ActionTime { get; set; }
        /// <summary>
        /// The column is nullable, so an action may have no server, and then the Cmsserver
        /// navigation stays null.
        /// </summary>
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
