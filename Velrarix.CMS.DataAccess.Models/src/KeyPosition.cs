/*
 * Places a key entry on a page at a key index, with optional tile geometry and flags.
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
        /// <summary>
        /// Non-nullable, so every position must belong to a key entry. One entry can hold many
        /// positions through KeyEntry.KeyPosition.
        /// </summary>
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        public short Page { get; set; }
        public short KeyIndex { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// The tile fields and IsTile are nullable, so a position can be stored with none of them
        /// set.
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
