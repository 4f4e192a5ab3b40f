/*
 * Links a KeyEntry to a Pbxappearance with an appearance number. KeyEntryId is both the key and
 * the foreign key to KeyEntry, so a key entry can appear in at most one row here, while one
 * Pbxappearance can be referenced by many rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBXAppearanceKeyEntry")]
    public class PbxappearanceKeyEntry
    {
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Column("PBXAppearanceID")]
        public int PbxappearanceId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// A short, so the range is -32768 to 32767; there is no range check here.
        /// </summary>
        public short AppearanceNo { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("PbxappearanceKeyEntry")]
        public virtual KeyEntry KeyEntry { get; set; }
        [ForeignKey("PbxappearanceId")]
        [InverseProperty("PbxappearanceKeyEntry")]
        public virtual Pbxappearance Pbxappearance { get; set; }
    }
}
