/*
 * Places one KeyEntry at a page and a key index. KeyEntryId is non-nullable, so every position
 * belongs to exactly one entry, while one entry may have several positions. The tile fields give
 * an optional grid placement and size.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class KeyPosition
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        public short Page { get; set; }
        public short KeyIndex { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// All tile values are nullable, so a position without tile data holds null rather than
        /// zero.
        /// </summary>
        public short? TileX { get; set; }
        public short? TileY { get; set; }
        public short? TileWidth { get; set; }
        public short? TileHeight { get; set; }
        public bool? IsTile { get; set; }
        public bool? OnKeyPagePolicy { get; set; }
        public short? SubIndex { get; set; }
        [Column("ARIAClickKeyPosition")]
        public short? AriaclickKeyPosition { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("KeyPosition")]
        public virtual KeyEntry KeyEntry { get; set; }
    }
}
