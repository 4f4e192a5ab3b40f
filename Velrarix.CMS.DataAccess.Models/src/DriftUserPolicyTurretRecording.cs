/*
 * Maps a turret-recording user-policy row holding a name, an optional handset-behaviour byte and
 * seven fixed recording-stream slots. Each slot is an optional enabled flag with an optional
 * audio-source string. The slots are separate columns rather than a child table, so code that
 * handles streams must touch each numbered pair, and a new stream needs two properties and two
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftUserPolicyTurretRecording
    {
        public int TurretRecordingId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Holds 0 to 255 when set, or null.
        /// </summary>
        public byte? HandsetBehaviour { get; set; }
        /// <summary>
        /// Each column name contains '#', which is not allowed in a C# identifier, so the mapping
        /// is explicit. Audio-source strings may reach 8000 characters.
        /// </summary>
        [Column("Stream#1Enabled")]
        public bool? Stream1enabled { get; set; }
        [Column("Stream#1AudioSources")]
        [StringLength(8000)]
        public string Stream1audioSources { get; set; }
        [Column("Stream#2Enabled")]
        public bool? Stream2enabled { get; set; }
        [Column("Stream#2AudioSources")]
        [StringLength(8000)]
        public string Stream2audioSources { get; set; }
        [Column("Stream#3Enabled")]
        public bool? Stream3enabled { get; set; }
        [Column("Stream#3AudioSources")]
        [StringLength(8000)]
        public string Stream3audioSources { get; set; }
        [Column("Stream#4Enabled")]
        public bool? Stream4enabled { get; set; }
        [Column("Stream#4AudioSources")]
        [StringLength(8000)]
        public string Stream4audioSources { get; set; }
        [Column("Stream#5Enabled")]
        public bool? Stream5enabled { get; set; }
        [Column("Stream#5AudioSources")]
        [StringLength(8000)]
        public string Stream5audioSources { get; set; }
        [Column("Stream#6Enabled")]
        public bool? Stream6enabled { get; set; }
        [Column("Stream#6AudioSources")]
        [StringLength(8000)]
        public string Stream6audioSources { get; set; }
        [Column("Stream#7Enabled")]
        public bool? Stream7enabled { get; set; }
        [Column("Stream#7AudioSources")]
        [StringLength(8000)]
        public string Stream7audioSources { get; set; }
    }
}
