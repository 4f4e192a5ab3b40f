/*
 * Maps one row of the MediaSbRTP table to an entity that holds media settings and is referenced by
 * five kinds of related entity. Each of those entities has a MediaSbRtp navigation, and
 * [InverseProperty] pairs it with one of the collections here. The constructor fills those
 * collections with empty sets, so related entities can be added to a new instance before it is
 * saved. Where a column name differs from its property name, [Column] sets the column name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MediaSbRTP")]
    public class MediaSbRtp
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so navigation collections on a new object
        /// are never null; EF Core fills them when related rows are loaded or tracked.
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
        /// Byte-typed columns accept 0 to 255; nothing in this class narrows that range.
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
        /// [Required] makes the column not nullable even though the property type allows null, so a
        /// null here cannot be written to the database.
        /// </summary>
        [Required]
        [Column("VAD")]
        public bool? Vad { get; set; }
        public int TurretBandwidth { get; set; }
        public int Version { get; set; }
        public int PacketSize { get; set; }
        /// <summary>
        /// A row is only valid when the rv byte array is present.
        /// </summary>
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
