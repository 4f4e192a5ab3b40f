/*
 * Stores per-user ring settings for one voice service, keyed by the user and voice service ids
 * together. Its User navigation points to ISeriesUser rather than User, so UserId must match an
 * ISeriesUser row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserVoiceService
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }
        public int RingDuration { get; set; }
        public int RingVolume { get; set; }
        public int RingTone { get; set; }
        [Column("RDOnSpeaker")]
        public bool RdonSpeaker { get; set; }
        /// <summary>
        /// Has no [Required] attribute, so unlike the rv fields on similar rows this one may be
        /// null.
        /// </summary>
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("UserVoiceService")]
        public virtual ISeriesUser User { get; set; }
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("UserVoiceService")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
