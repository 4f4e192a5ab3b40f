/*
 * Records an action by type and time, with an optional payload.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class MaintenanceAction
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Mapped to the SQL Server xml type, so the database rejects text that is not well-formed
        /// XML.
        /// </summary>
        [Column("XMLData", TypeName = "xml")]
        public string Xmldata { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ActionTime { get; set; }
    }
}
