/*
 * Holds one typed address of a voice recorder and lists the recordings that use it. A recording
 * can point to two addresses, primary and secondary, so there are two collections told apart by
 * InverseProperty. The constructor starts both collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class VoiceRecorderAddress
    {
        public VoiceRecorderAddress()
        {
            RecordingPrimaryVoiceRecorderAddress = new HashSet<Recording>();
            RecordingSecondaryVoiceRecorderAddress = new HashSet<Recording>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("VoiceRecorderID")]
        public int VoiceRecorderId { get; set; }
        /// <summary>
        /// Type is a plain int with no enum or range attached to it.
        /// </summary>
        public int Type { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("VoiceRecorderId")]
        [InverseProperty("VoiceRecorderAddress")]
        public virtual VoiceRecorder VoiceRecorder { get; set; }
        [InverseProperty("PrimaryVoiceRecorderAddress")]
        public virtual ICollection<Recording> RecordingPrimaryVoiceRecorderAddress { get; set; }
        [InverseProperty("SecondaryVoiceRecorderAddress")]
        public virtual ICollection<Recording> RecordingSecondaryVoiceRecorderAddress { get; set; }
    }
}
