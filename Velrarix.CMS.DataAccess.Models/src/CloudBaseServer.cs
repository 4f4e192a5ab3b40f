/*
 * Maps a cloud base server that belongs to one CloudBaseCollection and one ServerComms entry and
 * may draw on a MAC address range. It also points at other rows of the same table as its primary
 * and backup DSP and codec servers. Each such link has an inverse collection listing the servers
 * that point here, and the constructor starts every collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class CloudBaseServer
    {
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
        /// CloudBaseCollectionId and ServerCommsId are non-nullable ints, so those two
        /// relationships are required. MacaddressRangeId and the four server links are int? and
        /// therefore optional.
        /// </summary>
        [Column("CloudBaseCollectionID")]
        public int CloudBaseCollectionId { get; set; }
        public byte Roles { get; set; }
        /// <summary>
        /// Self-reference example: if server 5 has PrimaryDspserverId = 2, then server 5's
        /// PrimaryDspserver is server 2, and server 5 appears in server 2's
        /// InversePrimaryDspserver. Null means no primary DSP server is set.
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
        /// 39 characters fits a fully written IPv6 address: eight groups of four hex digits plus
        /// seven colons (32 + 7). The same limit applies to this field and to Ip6address.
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
        /// Four navigations target CloudBaseServer itself, so each one pairs its foreign key with a
        /// named inverse collection; without these attributes EF could not tell the four
        /// relationships apart.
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
        /// Each Inverse collection holds the servers that name this one in the matching role; for
        /// example, InverseBackupCodecServer lists servers whose BackupCodecServerId equals this
        /// Id.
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
