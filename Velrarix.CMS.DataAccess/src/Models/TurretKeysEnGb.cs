/*
 * Maps a flat row describing one key of a user: its type, label, page, index, speaker page and
 * channel, appearance, directory type, address and line reference. Column attributes carry the
 * spaced database names, such as "Key Type", because C# identifiers cannot contain spaces. No
 * property is marked [Key] or named Id, so EF conventions find no key, and RowNumber is a nullable
 * long.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TurretKeysEnGb
    {
        public long? RowNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string User { get; set; } = null!;
        [Column("iTurret Logon Name")]
        [StringLength(39)]
        public string? ITurretLogonName { get; set; }
        /// <summary>
        /// User, KeyType, AppearanceType and DirectoryType are the only required columns; all the
        /// others accept null.
        /// </summary>
        [Required]
        [Column("Key Type")]
        [StringLength(24)]
        public string KeyType { get; set; } = null!;
        [Column("Key Label")]
        [StringLength(51)]
        public string? KeyLabel { get; set; }
        [Column("Page Name")]
        [StringLength(39)]
        public string? PageName { get; set; }
        [Column("Page Number")]
        [StringLength(30)]
        public string? PageNumber { get; set; }
        [Column("Key Index")]
        public short? KeyIndex { get; set; }
        [Column("Key Page Policy")]
        [StringLength(50)]
        public string? KeyPagePolicy { get; set; }
        [Column("Speaker Page")]
        [StringLength(30)]
        public string? SpeakerPage { get; set; }
        [Column("Speaker Channel")]
        [StringLength(30)]
        public string? SpeakerChannel { get; set; }
        [Required]
        [Column("Appearance Type")]
        [StringLength(14)]
        public string AppearanceType { get; set; } = null!;
        [Required]
        [Column("Directory Type")]
        [StringLength(19)]
        public string DirectoryType { get; set; } = null!;
        [StringLength(255)]
        public string? Address { get; set; }
        [Column("Line Reference")]
        [StringLength(20)]
        public string? LineReference { get; set; }
    }
}
