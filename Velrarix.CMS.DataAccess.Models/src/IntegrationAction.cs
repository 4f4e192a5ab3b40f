/*
 * Records an integration action as a type code, an XML payload and the time it happened.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class IntegrationAction
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// The column type is xml, so the database expects well-formed XML in this string.
        /// </summary>
        [Column("XMLData", TypeName = "xml")]
        public string Xmldata { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ActionTime { get; set; }
    }
}
