/*
 * Entity for one address of a file server, linked to its parent through FileServerId. Several
 * other entities reference an address row, and some of them, such as FirmwareDefaults, do so
 * through many differently named navigations. Each collection here is one such relationship, and
 * its InverseProperty attribute names the matching navigation on the other side. All collections
 * start as empty HashSets, so none is null on a newly created instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class FileServerAddress
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// A plain int, so every address must belong to a file server, and this value acts as the
    /// foreign key for the FileServer navigation below.
    /// </summary>
    [Column("FileServerID")]
    public int FileServerId { get; set; }

    public int Type { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    /// <summary>
    /// Optional text of at most 255 characters; the Type column is kept separately and is not
    /// checked against this value here.
    /// </summary>
    [StringLength(255)]
    public string Address { get; set; }

    /// <summary>
    /// InverseProperty pairs this navigation with FileServer.FileServerAddress, so both ends
    /// describe the same relationship.
    /// </summary>
    [ForeignKey("FileServerId")]
    [InverseProperty("FileServerAddress")]
    public virtual FileServer FileServer { get; set; }

    [InverseProperty("DiagnosticServerAddress")]
    public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; } = new HashSet<CloudBaseCollection>();

    /// <summary>
    /// DeviceDefaults references this entity through two navigations, and each collection names its
    /// own side so that EF does not treat them as one relationship.
    /// </summary>
    [InverseProperty("DiagnosticServerAddress")]
    public virtual ICollection<DeviceDefaults> DeviceDefaultsDiagnosticServerAddress { get; set; } = new HashSet<DeviceDefaults>();

    [InverseProperty("TftpserverIp6address")]
    public virtual ICollection<DeviceDefaults> DeviceDefaultsTftpserverIp6address { get; set; } = new HashSet<DeviceDefaults>();

    /// <summary>
    /// FirmwareDefaults has one navigation per name shown in these attributes, and each needs its
    /// own collection here so that EF can map every relationship separately.
    /// </summary>
    [InverseProperty("Id100fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId100fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Id101fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId101fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Id114fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId114fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Id704fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId704fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Id712fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId712fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Id808fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId808fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Id924fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId924fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Ig114fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg114fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Ig124fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg124fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Ig214fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg214fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Ig330fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg330fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    [InverseProperty("Se708fileServerAddress")]
    public virtual ICollection<FirmwareDefaults> FirmwareDefaultsSe708fileServerAddress { get; set; } = new HashSet<FirmwareDefaults>();

    /// <summary>
    /// The last reverse navigation; adding another reference to addresses on any entity would need
    /// a new collection here with a matching InverseProperty name.
    /// </summary>
    [InverseProperty("DiagnosticServerAddress")]
    public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; } = new HashSet<NgenDeskstationDevice>();
}
