/*
 * Describes one CloudBase server: its name, MAC and IP addresses, role byte, ports, resource
 * limits, device count and service flags. Each server belongs to a CloudBaseCollection and a
 * ServerComms row and may sit in a MacaddressRange. A server can also name other servers as its
 * primary and backup DSP and codec servers. Each of those links has a matching collection on the
 * target that lists the servers pointing at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CloudBaseServer
    {
        /// <summary>
        /// Initialises every collection, including the four self-referencing ones, so a new server
        /// can take related rows without null checks.
        /// </summary>
        public CloudBaseServer()
        {
            CommsDeviceRequest = new HashSet<CommsDeviceRequest>();
            CommsRequest = new HashSet<CommsRequest>();
            InverseBackupCodecServer = new HashSet<CloudBaseServer>();
            InverseBackupDspserver = new HashSet<CloudBaseServer>();
            InversePrimaryCodecServer = new HashSet<CloudBaseServer>();
            InversePrimaryDspserver = new HashSet<CloudBaseServer>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public bool ToBeDeleted { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("MACAddress")]
        [StringLength(16)]
        public string Macaddress { get; set; }
        /// <summary>
        /// Non-nullable like ServerCommsId below, so a server cannot be stored without a collection
        /// and a comms row, while MacaddressRangeId is nullable and may stay unset.
        /// </summary>
        [Column("CloudBaseCollectionID")]
        public int CloudBaseCollectionId { get; set; }
        public byte Roles { get; set; }
        /// <summary>
        /// The four peer-server IDs are nullable, so a server may have no primary or backup DSP or
        /// codec server set.
        /// </summary>
        [Column("PrimaryDSPServerID")]
        public int? PrimaryDspserverId { get; set; }
        [Column("BackupDSPServerID")]
        public int? BackupDspserverId { get; set; }
        [Column("PrimaryCodecServerID")]
        public int? PrimaryCodecServerId { get; set; }
        [Column("BackupCodecServerID")]
        public int? BackupCodecServerId { get; set; }
        public int DeviceCount { get; set; }
        [Column("DSPServerPort")]
        public int DspserverPort { get; set; }
        public int CodecServerPort { get; set; }
        public int ReservedRecordingResources { get; set; }
        [Column("DSPServerResourceLimit")]
        public int DspserverResourceLimit { get; set; }
        /// <summary>
        /// A length of 39 fits an IPv6 address written in full, eight groups of four hex digits
        /// with seven colons; Ip6address uses the same limit.
        /// </summary>
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Column("ServerCommsID")]
        public int ServerCommsId { get; set; }
        [Column("IP6Address")]
        [StringLength(39)]
        public string Ip6address { get; set; }
        [Column("MACAddressRangeId")]
        public int? MacaddressRangeId { get; set; }
        public bool OutOfService { get; set; }

        /// <summary>
        /// Four navigations point to this same type, so [InverseProperty] pairs each with its own
        /// collection. If server 3 has BackupCodecServerId 7, server 3 is listed only in server 7's
        /// InverseBackupCodecServer.
        /// </summary>
        [ForeignKey("BackupCodecServerId")]
        [InverseProperty("InverseBackupCodecServer")]
        public virtual CloudBaseServer BackupCodecServer { get; set; }
        [ForeignKey("BackupDspserverId")]
        [InverseProperty("InverseBackupDspserver")]
        public virtual CloudBaseServer BackupDspserver { get; set; }
        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("CloudBaseServer")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; }
        [ForeignKey("MacaddressRangeId")]
        [InverseProperty("CloudBaseServer")]
        public virtual MacaddressRange MacaddressRange { get; set; }
        [ForeignKey("PrimaryCodecServerId")]
        [InverseProperty("InversePrimaryCodecServer")]
        public virtual CloudBaseServer PrimaryCodecServer { get; set; }
        [ForeignKey("PrimaryDspserverId")]
        [InverseProperty("InversePrimaryDspserver")]
        public virtual CloudBaseServer PrimaryDspserver { get; set; }
        [ForeignKey("ServerCommsId")]
        [InverseProperty("CloudBaseServer")]
        public virtual ServerComms ServerComms { get; set; }
        [InverseProperty("CloudBaseServer")]
        public virtual ICollection<CommsDeviceRequest> CommsDeviceRequest { get; set; }
        [InverseProperty("CloudBaseServer")]
        public virtual ICollection<CommsRequest> CommsRequest { get; set; }
        /// <summary>
        /// These collections are the reverse side of the four peer links above and hold the servers
        /// that name this one.
        /// </summary>
        [InverseProperty("BackupCodecServer")]
        public virtual ICollection<CloudBaseServer> InverseBackupCodecServer { get; set; }
        [InverseProperty("BackupDspserver")]
        public virtual ICollection<CloudBaseServer> InverseBackupDspserver { get; set; }
        [InverseProperty("PrimaryCodecServer")]
        public virtual ICollection<CloudBaseServer> InversePrimaryCodecServer { get; set; }
        [InverseProperty("PrimaryDspserver")]
        public virtual ICollection<CloudBaseServer> InversePrimaryDspserver { get; set; }
        [InverseProperty("CloudBaseServer")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
