/*
 * Entity for a named SbRTP media profile in the MediaSbRTP table: payload code, DSCP and TTL
 * bytes, loss and slip tolerances, bandwidth, version, packet size, inactivity timeout and an RTCP
 * keep-alive flag. It is the target of five inverse collections, from CloudBaseCollection, Device,
 * DeviceDefaults, Region and SbRtpChannel rows, each naming its navigation MediaSbRtp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MediaSbRTP")]
    public partial class MediaSbRtp
    {
        /// <summary>
        /// All five collections start as empty sets so callers can add related rows without a null
        /// check.
        /// </summary>
        public MediaSbRtp()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            Region = new HashSet<Region>();
            SbRtpChannel = new HashSet<SbRtpChannel>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Column("RTPPayloadCode")]
        public int RtppayloadCode { get; set; }
        /// <summary>
        /// The DSCP and TTL fields are bytes, range 0–255 in the CLR.
        /// </summary>
        [Column("SbRTPDSCPValue")]
        public byte SbRtpdscpvalue { get; set; }
        [Column("SbRTCPDSCPValue")]
        public byte SbRtcpdscpvalue { get; set; }
        [Column("TTL")]
        public byte Ttl { get; set; }
        public int LostPacketTolerance { get; set; }
        public int SampleSlipTolerance { get; set; }
        /// <summary>
        /// Vad is a nullable bool mapped NOT NULL through [Required].
        /// </summary>
        [Required]
        [Column("VAD")]
        public bool? Vad { get; set; }
        public int TurretBandwidth { get; set; }
        /// <summary>
        /// Version, packet size and the tolerance fields are plain ints with no range set here.
        /// </summary>
        public int Version { get; set; }
        public int PacketSize { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("SbRTPInactivityTimeout")]
        public int SbRtpinactivityTimeout { get; set; }
        [Column("RTCPKeepAlive")]
        public bool RtcpkeepAlive { get; set; }

        [InverseProperty("MediaSbRtp")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("MediaSbRtp")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("MediaSbRtp")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("MediaSbRtp")]
        public virtual ICollection<Region> Region { get; set; }
        [InverseProperty("MediaSbRtp")]
        public virtual ICollection<SbRtpChannel> SbRtpChannel { get; set; }
    }
}
