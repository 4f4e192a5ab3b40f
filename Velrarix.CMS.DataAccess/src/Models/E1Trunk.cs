/*
 * Entity mapped to the E1_Trunk table that holds one trunk's line settings as integer codes and
 * flags. It also has an rv byte array and two collections of entities that reference this trunk.
 * The integer settings are non-nullable, so they default to 0 unless they are set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("E1_Trunk")]
public partial class E1Trunk
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public int NetworkMasteringMode { get; set; }

    public int NetworkMasteringClock { get; set; }

    public int Framing { get; set; }

    public int Codec { get; set; }

    [Column("CAS_Alarm")]
    public bool CasAlarm { get; set; }

    /// <summary>
    /// [Required] on a bool? makes the column required in the model while the CLR type still allows
    /// null; FarEndAnswerSupervisionSupported works the same way.
    /// </summary>
    [Required]
    public bool? RingIndicationTone { get; set; }

    public int RingIndicationVolume { get; set; }

    [Column("MRD_MinTxRingDuration")]
    public int MrdMinTxRingDuration { get; set; }

    [Column("MRD_MinRxRingDuration")]
    public int MrdMinRxRingDuration { get; set; }

    [Required]
    public bool? FarEndAnswerSupervisionSupported { get; set; }

    public int LineIdleCode { get; set; }

    /// <summary>
    /// A required byte array mapped to the lowercase rv column.
    /// </summary>
    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public bool HootTxIdleCasPattern { get; set; }

    /// <summary>
    /// Starts as an empty HashSet, so a new trunk never has a null collection; InverseProperty
    /// pairs it with the E1Trunk navigation on DeviceDefaults.
    /// </summary>
    [InverseProperty("E1Trunk")]
    public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; } = new HashSet<DeviceDefaults>();

    [InverseProperty("E1Trunk")]
    public virtual ICollection<GatewayDevice> GatewayDevice { get; set; } = new HashSet<GatewayDevice>();
}
