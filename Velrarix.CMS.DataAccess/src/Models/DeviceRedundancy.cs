/*
 * Maps a pairing of a primary and a backup GatewayDevice, keyed on both device IDs, with a shared
 * address, a port and a maintenance flag. Separate inverse collections let one device appear as
 * primary in some rows and backup in others.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DeviceRedundancy
{
    [Key]
    [Column("PrimaryDeviceID")]
    public int PrimaryDeviceId { get; set; }

    [Key]
    [Column("BackupDeviceID")]
    public int BackupDeviceId { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    /// <summary>
    /// Both shared address columns allow 39 characters, the longest plain textual IPv6 form.
    /// </summary>
    [Column("SharedIPAddress")]
    [StringLength(39)]
    public string SharedIpaddress { get; set; }

    public int Port { get; set; }

    public bool MaintenanceMode { get; set; }

    [Column("SharedIP6Address")]
    [StringLength(39)]
    public string SharedIp6address { get; set; }

    [ForeignKey("BackupDeviceId")]
    [InverseProperty("DeviceRedundancyBackupDevice")]
    public virtual GatewayDevice BackupDevice { get; set; }

    [ForeignKey("PrimaryDeviceId")]
    [InverseProperty("DeviceRedundancyPrimaryDevice")]
    public virtual GatewayDevice PrimaryDevice { get; set; }
}
