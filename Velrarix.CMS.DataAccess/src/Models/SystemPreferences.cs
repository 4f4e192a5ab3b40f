/*
 * System-wide preferences row: three expansion unit type values and a required default key layout.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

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
        public byte[] Rv { get; set; } = null!;
        /// <summary>
        /// Foreign key to KeyLayout; because the property takes the name DefaultKeyLayout, the
        /// navigation is called DefaultKeyLayoutNavigation.
        /// </summary>
        public int DefaultKeyLayout { get; set; }

        [ForeignKey("DefaultKeyLayout")]
        [InverseProperty("SystemPreferences")]
        public virtual KeyLayout DefaultKeyLayoutNavigation { get; set; } = null!;
    }
}
