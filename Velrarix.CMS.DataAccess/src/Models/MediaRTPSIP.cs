/*
 * Entity for a named RTP/SIP media profile in the MediaRTPSIP table, holding TTL and DSCP bytes
 * for RTP, RTCP and SIP, voice activity flags and preferred codec numbers. CloudBaseCollection,
 * Device and DeviceDefaults rows reference it through their MediaRtpsip navigations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MediaRTPSIP")]
    public partial class MediaRtpsip
    {
        /// <summary>
        /// Empty sets keep the three back-reference collections non-null on a fresh instance.
        /// </summary>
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
        /// Unlike the gateway profile, Vad here is a plain bool, so an unset value is simply false.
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
        /// [Required] on a bool? makes the column NOT NULL while the property can still hold null
        /// in memory.
        /// </summary>
        [Required]
        public bool? UdpSipSignallingEnabled { get; set; }
        [Column("SIPDSCPValue")]
        public byte Sipdscpvalue { get; set; }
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
