/*
 * Holds a named set of default Style, LineMode and AlertNumber values for key entries. Name is
 * required and capped at 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class KeyEntryDefaults
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int Style { get; set; }
        public int LineMode { get; set; }
        public short AlertNumber { get; set; }
    }
}
