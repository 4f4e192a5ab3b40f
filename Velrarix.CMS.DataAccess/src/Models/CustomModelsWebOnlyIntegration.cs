/*
 * Maps two integration tables. One holds actions with a type code, an XML payload and a time; the
 * other holds servers named by PC name, with a polling interval and an optional last contact time.
 */
#pragma warning disable CS1591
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
        /// TypeName xml stores the payload in an SQL Server xml column, which accepts only
        /// well-formed XML.
        /// </summary>
        [Column("XMLData", TypeName = "xml")]
        public string Xmldata { get; set; }
        /// <summary>
        /// The SQL Server datetime type has coarser precision than DateTime, so stored times may be
        /// rounded.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime ActionTime { get; set; }
    }

    public class IntegrationServer
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("PCName")]
        [StringLength(32)]
        public string Pcname { get; set; }
        public int PollingInterval { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
    }
}
#pragma warning restore CS1591
