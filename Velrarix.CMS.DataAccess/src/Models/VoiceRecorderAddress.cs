/*
 * Maps one typed address of a voice recorder, linked to its parent through VoiceRecorderId. A
 * Recording can refer to an address as its primary or its secondary, so two collections, told
 * apart by InverseProperty names, list the recordings on each side. The constructor starts both
 * collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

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
    public int Type { get; set; }

    /// <summary>
    /// Address may be null and holds up to 255 characters.
    /// </summary>
    [StringLength(255)]
    public string? Address { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [ForeignKey("VoiceRecorderId")]
    [InverseProperty("VoiceRecorderAddress")]
    public virtual VoiceRecorder VoiceRecorder { get; set; } = null!;

    [InverseProperty("PrimaryVoiceRecorderAddress")]
    public virtual ICollection<Recording> RecordingPrimaryVoiceRecorderAddress { get; set; } = null!;

    [InverseProperty("SecondaryVoiceRecorderAddress")]
    public virtual ICollection<Recording> RecordingSecondaryVoiceRecorderAddress { get; set; } = null!;
}
