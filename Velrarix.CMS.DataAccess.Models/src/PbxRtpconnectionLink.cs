/*
 * Joins a Pbx, a VoiceService and an RtpconnectionAddress in one row of PBX_RTPConnectionLink, and
 * adds the port and codec used for that link. All three foreign keys are non-nullable ints, so a
 * link needs all three related rows to exist.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBX_RTPConnectionLink")]
    public class PbxRtpconnectionLink
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("PBXID")]
        public int Pbxid { get; set; }
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }
        [Column("RTPConnectionAddressID")]
        public int RtpconnectionAddressId { get; set; }
        /// <summary>
        /// Port and Codec are plain ints; this class enforces no range or set of allowed values.
        /// </summary>
        public int Port { get; set; }
        public int Codec { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("Pbxid")]
        [InverseProperty("PbxRtpconnectionLink")]
        public virtual Pbx Pbx { get; set; }
        [ForeignKey("RtpconnectionAddressId")]
        [InverseProperty("PbxRtpconnectionLink")]
        public virtual RtpconnectionAddress RtpconnectionAddress { get; set; }
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("PbxRtpconnectionLink")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
