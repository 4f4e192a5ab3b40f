/*
 * Entity for table CMSServer, holding a server's name, host name, port and timing counters, plus
 * links to many dependent rows. Servers can point at each other: SecondaryCmsserverId names an
 * optional backup, and InverseSecondaryCmsserver gathers every server that names this one. Child
 * collections start as empty sets, so a new instance accepts additions without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("CMSServer")]
public class Cmsserver : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    [Required]
    [StringLength(63)]
    public string Hostname { get; set; }

    public int Port { get; set; }

    public int IntervalTime { get; set; }

    public int AcknowledgeMultiplier { get; set; }

    public int RetryMultiplier { get; set; }

    public int RetryCount { get; set; }

    public int PollingInterval { get; set; }

    [Column("SecondaryCMSServerID")]
    public int? SecondaryCmsserverId { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// The matching InverseProperty names tell EF that this navigation and
    /// InverseSecondaryCmsserver are the two ends of one self-referencing relationship, not two
    /// separate ones.
    /// </summary>
    [ForeignKey("SecondaryCmsserverId")]
    [InverseProperty("InverseSecondaryCmsserver")]
    public virtual Cmsserver SecondaryCmsserver { get; set; }

    [InverseProperty("Cmsserver")]
    public virtual CmsserverStatus CmsserverStatus { get; set; }

    [InverseProperty("Cmsserver")]
    public virtual ICollection<CmsserverAddress> CmsserverAddress { get; set; } = new HashSet<CmsserverAddress>();

    [InverseProperty("Cmsserver")]
    public virtual ICollection<CommsAction> CommsAction { get; set; } = new HashSet<CommsAction>();

    [InverseProperty("Cmsserver")]
    public virtual ICollection<CommsRequest> CommsRequest { get; set; } = new HashSet<CommsRequest>();

    /// <summary>
    /// DeviceComms and ServerComms rows link here through LastContactedCmsserver, not through a
    /// navigation named Cmsserver.
    /// </summary>
    [InverseProperty("LastContactedCmsserver")]
    public virtual ICollection<DeviceComms> DeviceComms { get; set; } = new HashSet<DeviceComms>();

    [InverseProperty("SecondaryCmsserver")]
    public virtual ICollection<Cmsserver> InverseSecondaryCmsserver { get; set; } = new HashSet<Cmsserver>();

    [InverseProperty("Cmsserver")]
    public virtual ICollection<Pbx> Pbx { get; set; } = new HashSet<Pbx>();

    [InverseProperty("LastContactedCmsserver")]
    public virtual ICollection<ServerComms> ServerComms { get; set; } = new HashSet<ServerComms>();
}
