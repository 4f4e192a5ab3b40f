/*
 * Maps one row of recording-stream settings for a device stream. Each row sits beside the device,
 * user, region and site names and holds primary and secondary voice recorder details, recording
 * policies and tone. Every property is a plain string or number with no navigation, so the row
 * carries flattened text rather than linked entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeskstationRecordingStreamsEnGb
    {
        public long? RowNumber { get; set; }
        [StringLength(15)]
        public string Device { get; set; }
        [StringLength(50)]
        public string User { get; set; }
        /// <summary>
        /// These column names contain spaces or dots, so each [Column] attribute is what ties the
        /// C# identifier to the stored column. Without it, the mapping would look for a column
        /// named after the property.
        /// </summary>
        [Column("Call Region")]
        [StringLength(50)]
        public string CallRegion { get; set; }
        [StringLength(50)]
        public string Site { get; set; }
        public byte? Stream { get; set; }
        /// <summary>
        /// [Required] makes only these strings non-nullable. The recorder address and port fields
        /// stay optional, but their port allocation fields do not.
        /// </summary>
        [Required]
        [StringLength(8)]
        public string Recording { get; set; }
        [Column("Primary Voice Recorder")]
        [StringLength(50)]
        public string PrimaryVoiceRecorder { get; set; }
        [Column("Pri. Address")]
        [StringLength(255)]
        public string PriAddress { get; set; }
        [Column("Pri. Port")]
        [StringLength(30)]
        public string PriPort { get; set; }
        [Required]
        [Column("Pri. Port Allocation")]
        [StringLength(18)]
        public string PriPortAllocation { get; set; }
        [Column("Secondary Voice Recorder")]
        [StringLength(50)]
        public string SecondaryVoiceRecorder { get; set; }
        [Column("Sec. Address")]
        [StringLength(255)]
        public string SecAddress { get; set; }
        [Column("Sec. Port")]
        [StringLength(30)]
        public string SecPort { get; set; }
        [Required]
        [Column("Sec. Port Allocation")]
        [StringLength(18)]
        public string SecPortAllocation { get; set; }
        [Required]
        [Column("Device Recording Policy")]
        [StringLength(50)]
        public string DeviceRecordingPolicy { get; set; }
        [Column("User Recording Policy")]
        [StringLength(50)]
        public string UserRecordingPolicy { get; set; }
        [Required]
        [Column("Recording Tone")]
        [StringLength(8)]
        public string RecordingTone { get; set; }
    }
}
