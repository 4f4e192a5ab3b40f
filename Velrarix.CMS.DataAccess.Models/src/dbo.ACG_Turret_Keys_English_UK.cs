/*
 * Row shape for a turret key report with one line per key. Each line carries the user and logon
 * name, key type and label, page name, number and index, page policy, speaker page and channel,
 * appearance and directory types, address and line reference. Column names with spaces are mapped
 * through [Column], and no property is marked [Key].
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TurretKeysEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// User, Key Type, Appearance Type and Directory Type are the only required columns; the
        /// rest may be null.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string User { get; set; }
        [StringLength(39)]
        [Column("iTurret Logon Name")]
        public string ITurretLogonName { get; set; }
        [Required]
        [StringLength(24)]
        [Column("Key Type")]
        public string KeyType { get; set; }
        [StringLength(51)]
        [Column("Key Label")]
        public string KeyLabel { get; set; }
        [StringLength(39)]
        [Column("Page Name")]
        public string PageName { get; set; }
        [StringLength(30)]
        [Column("Page Number")]
        public string PageNumber { get; set; }
        [Column("Key Index")]
        public short? KeyIndex { get; set; }
        [StringLength(50)]
        [Column("Key Page Policy")]
        public string KeyPagePolicy { get; set; }
        [StringLength(30)]
        [Column("Speaker Page")]
        public string SpeakerPage { get; set; }
        [StringLength(30)]
        [Column("Speaker Channel")]
        public string SpeakerChannel { get; set; }
        [Required]
        [StringLength(14)]
        [Column("Appearance Type")]
        public string AppearanceType { get; set; }
        [Required]
        [StringLength(19)]
        [Column("Directory Type")]
        public string DirectoryType { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        [StringLength(20)]
        [Column("Line Reference")]
        public string LineReference { get; set; }
    }
}
