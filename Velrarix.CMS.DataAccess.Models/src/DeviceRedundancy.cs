/*
 * Maps a primary and backup pairing of two gateway devices, keyed by both device ids. It adds a
 * shared IPv4 and IPv6 address, a required port and a maintenance flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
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
        public byte[] Rv { get; set; }
        /// <summary>
        /// 39 characters fits a full uncompressed IPv6 address (8 groups of 4 hex digits plus 7
        /// colons); not required, so null is allowed.
        /// </summary>
        [Column("SharedIPAddress")]
        [StringLength(39)]
        public string SharedIpaddress { get; set; }
        public int Port { get; set; }
        public bool MaintenanceMode { get; set; }
        [Column("SharedIP6Address")]
        [StringLength(39)]
        public string SharedIp6address { get; set; }

        /// <summary>
        /// Both navigations target GatewayDevice, so each names its own inverse collection there.
        /// </summary>
        [ForeignKey("BackupDeviceId")]
        [InverseProperty("DeviceRedundancyBackupDevice")]
        public virtual GatewayDevice BackupDevice { get; set; }
        [ForeignKey("PrimaryDeviceId")]
        [InverseProperty("DeviceRedundancyPrimaryDevice")]
        public virtual GatewayDevice PrimaryDevice { get; set; }
    }
}
