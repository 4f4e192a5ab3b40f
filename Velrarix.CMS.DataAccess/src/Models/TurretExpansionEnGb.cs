/*
 * Maps a flat row whose column names contain spaces: a device, its seated user and up to three
 * expansion-unit values of at most five characters. No property is marked [Key] or named Id, so EF
 * conventions find no key for it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TurretExpansionEnGb
    {
        public long? RowNumber { get; set; }
        [StringLength(15)]
        public string? Device { get; set; }
        [Column("Seated User")]
        [StringLength(50)]
        public string? SeatedUser { get; set; }
        [Column("Expansion Unit 1")]
        [StringLength(5)]
        public string? ExpansionUnit1 { get; set; }
        [Column("Expansion Unit 2")]
        [StringLength(5)]
        public string? ExpansionUnit2 { get; set; }
        [Column("Expansion Unit 3")]
        [StringLength(5)]
        public string? ExpansionUnit3 { get; set; }
    }
}
