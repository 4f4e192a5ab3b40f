/*
 * Entity for a timestamped maintenance action whose Type is a bare integer and whose details sit
 * in an XML column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class MaintenanceAction
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// TypeName xml maps the string to the database xml type.
        /// </summary>
        [Column("XMLData", TypeName = "xml")]
        public string Xmldata { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ActionTime { get; set; }
    }
}
