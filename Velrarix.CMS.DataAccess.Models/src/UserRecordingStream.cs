/*
 * Holds the enabled flag for each numbered stream of a user recording, keyed by recording id and
 * stream number. StreamNumber is an int here, while UserRecordingAudioSource uses a byte.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserRecordingStream
    {
        [Key]
        [Column("UserRecordingID")]
        public int UserRecordingId { get; set; }
        [Key]
        public int StreamNumber { get; set; }
        [Required]
        public bool? Enabled { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("UserRecordingId")]
        [InverseProperty("UserRecordingStream")]
        public virtual UserRecording UserRecording { get; set; }
    }
}
