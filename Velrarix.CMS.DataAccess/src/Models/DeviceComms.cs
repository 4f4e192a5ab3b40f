/*
 * Entity holding communication status for one device: last contact time, address, port and CMS
 * server, reported application and loader versions, FK-prefixed flags, status fields and attached
 * expansion units. Its key is DeviceId, which is also the foreign key to Device. Each device
 * therefore has at most one row, matching the single DeviceComms reference on Device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DeviceComms
{
    [Key]
    [Column("DeviceID")]
    public int DeviceId { get; set; }

    public bool? OutOfSync { get; set; }

    /// <summary>
    /// Maps to the SQL datetime column type rather than the provider's default type for DateTime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastContacted { get; set; }

    [Column("LastContactedIPAddress")]
    [StringLength(39)]
    public string? LastContactedIpaddress { get; set; }

    public int LastContactPortAddress { get; set; }

    [StringLength(20)]
    public string? ApplicationVersion { get; set; }

    [StringLength(20)]
    public string? LoaderVersion { get; set; }

    [Column("FKHoot")]
    public bool? Fkhoot { get; set; }

    [Column("FKRingDown")]
    public bool? FkringDown { get; set; }

    [Column("FKIPGateway")]
    public bool? Fkipgateway { get; set; }

    [Column("FKIPRelay")]
    public bool? Fkiprelay { get; set; }

    [Column("FKOneChannel")]
    public bool? FkoneChannel { get; set; }

    [Column("FKG723")]
    public bool? Fkg723 { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [Column("FKStatus")]
    public int Fkstatus { get; set; }

    public bool DevicePolling { get; set; }

    public bool WrongDevice { get; set; }

    public bool OutOfSyncNoReset { get; set; }

    public bool Offline { get; set; }

    public int? Status { get; set; }

    [Column("LastContactedCMSServerID")]
    public int? LastContactedCmsserverId { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("DeviceComms")]
    public virtual Device Device { get; set; } = null!;

    [ForeignKey("LastContactedCmsserverId")]
    [InverseProperty("DeviceComms")]
    public virtual Cmsserver? LastContactedCmsserver { get; set; }

    /// <summary>
    /// ExpansionUnits names its navigation back to this entity Device, yet that navigation targets
    /// DeviceComms rather than the Device class.
    /// </summary>
    [InverseProperty("Device")]
    public virtual ICollection<ExpansionUnits> ExpansionUnits { get; set; } = new HashSet<ExpansionUnits>();
}
