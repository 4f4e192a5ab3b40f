/*
 * Entity for a named recording policy with an optional handset setting and seven numbered streams.
 * Each stream is a pair made of an optional enabled flag and a source text of up to 8000
 * characters. A stream's flag and its source text are separate columns, and nothing in this class
 * keeps them consistent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftUserPolicyTurretRecording
{
    public int TurretRecordingId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// A nullable byte, so it holds 0 to 255, or null when unset.
    /// </summary>
    public byte? HandsetBehaviour { get; set; }

    /// <summary>
    /// [Column] is needed because the database column name contains '#', which a C# identifier
    /// cannot contain, and the same applies to every stream column below.
    /// </summary>
    [Column("Stream#1Enabled")]
    public bool? Stream1enabled { get; set; }

    /// <summary>
    /// Stored as a single string of up to 8000 characters, and this class does not parse or check
    /// what it contains.
    /// </summary>
    [Column("Stream#1AudioSources")]
    [StringLength(8000)]
    public string Stream1audioSources { get; set; }

    /// <summary>
    /// A nullable bool, so an unset stream is null, which is different from false.
    /// </summary>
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
