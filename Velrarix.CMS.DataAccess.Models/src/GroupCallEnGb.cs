/*
 * Describes rows with a voice service, mode, optional dial number, precedence, short and long
 * labels and a mnemonic, each text capped by StringLength; no property carries [Key].
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class GroupCallEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// Column attributes give database names that contain spaces, such as Dial Number, which a
        /// C# property name cannot hold.
        /// </summary>
        [Required]
        [Column("Voice Service")]
        [StringLength(50)]
        public string VoiceService { get; set; }
        [Required]
        [StringLength(16)]
        public string Mode { get; set; }
        [Column("Dial Number")]
        [StringLength(15)]
        public string DialNumber { get; set; }
        public int? Precedence { get; set; }
        [Required]
        [Column("Short Label")]
        [StringLength(20)]
        public string ShortLabel { get; set; }
        [Required]
        [Column("Long Label")]
        [StringLength(40)]
        public string LongLabel { get; set; }
        [StringLength(8)]
        public string Mnemonic { get; set; }
    }
}
