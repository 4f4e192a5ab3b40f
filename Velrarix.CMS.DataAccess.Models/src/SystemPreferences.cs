/*
 * Maps a preferences row, keyed by Id, with three expansion unit types and a required default key
 * layout.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SystemPreferences
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int ExpansionUnitType1 { get; set; }
        public int ExpansionUnitType2 { get; set; }
        public int ExpansionUnitType3 { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// A non-nullable foreign key to KeyLayout, so every preferences row must name a layout.
        /// The navigation is called DefaultKeyLayoutNavigation because this property already uses
        /// the name DefaultKeyLayout.
        /// </summary>
        public int DefaultKeyLayout { get; set; }

        [ForeignKey("DefaultKeyLayout")]
        [InverseProperty("SystemPreferences")]
        public virtual KeyLayout DefaultKeyLayoutNavigation { get; set; }
    }
}
