/*
 * Maps a named voice recorder with its port override settings and the set of addresses that belong
 * to it. The constructor starts that set empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class VoiceRecorder
{
    public VoiceRecorder()
    {
        VoiceRecorderAddress = new HashSet<VoiceRecorderAddress>();
    }

    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;
    public bool GeneratePortOverrides { get; set; }
    public int MinPortOverride { get; set; }
    public int MaxPortOverride { get; set; }

    /// <summary>
    /// Paired with VoiceRecorderAddress.VoiceRecorder, whose foreign key is VoiceRecorderId.
    /// </summary>
    [InverseProperty("VoiceRecorder")]
    public virtual ICollection<VoiceRecorderAddress> VoiceRecorderAddress { get; set; } = null!;
}
