/*
 * Lists the audio sources for each stream of a user recording. The key spans all three columns, so
 * one stream can carry several sources, but each source only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserRecordingAudioSource
    {
        [Key]
        [Column("UserRecordingID")]
        public int UserRecordingId { get; set; }
        /// <summary>
        /// Declared as byte, so stream numbers here range from 0 to 255.
        /// </summary>
        [Key]
        public byte StreamNumber { get; set; }
        [Key]
        public int AudioSource { get; set; }

        [ForeignKey("UserRecordingId")]
        [InverseProperty("UserRecordingAudioSource")]
        public virtual UserRecording UserRecording { get; set; }
    }
}
