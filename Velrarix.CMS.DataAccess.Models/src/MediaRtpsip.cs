/*
 * Maps a named RTP and SIP media policy: TTL and DSCP marking for RTP, RTCP and SIP, voice
 * activity detection, preferred codecs and whether UDP SIP signalling is on. Cloud base
 * collections, devices and device defaults refer to it, and those three collections start empty on
 * new instances.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MediaRTPSIP")]
    public partial class MediaRtpsip
    {
        public MediaRtpsip()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Column("TTL")]
        public byte Ttl { get; set; }
        [Column("RTPDSCPValue")]
        public byte Rtpdscpvalue { get; set; }
        [Column("RTCPDSCPValue")]
        public byte Rtcpdscpvalue { get; set; }
        /// <summary>
        /// Here Vad is a plain bool, unlike the gateway policy's required nullable one, so a new
        /// instance defaults to false.
        /// </summary>
        [Column("VAD")]
        public bool Vad { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int PreferredIntercomCodec { get; set; }
        public int PreferredCodec { get; set; }
        public int PreferredAriaCodec { get; set; }
        /// <summary>
        /// A non-null column held in a nullable bool, so null must be replaced with true or false
        /// before saving.
        /// </summary>
        [Required]
        public bool? UdpSipSignallingEnabled { get; set; }
        [Column("SIPDSCPValue")]
        public byte Sipdscpvalue { get; set; }
        /// <summary>
        /// A separate VAD flag and codec under the Ayre names, independent of Vad and
        /// PreferredCodec.
        /// </summary>
        public bool AyreVad { get; set; }
        public int AyreCodec { get; set; }

        [InverseProperty("MediaRtpsip")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("MediaRtpsip")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("MediaRtpsip")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
    }
}
