/*
 * Maps one channel within a device channel group, keyed by group id plus channel number. Each row
 * holds signalling, ring mode, gain, receive mute and circuit reference settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DigitalChannel
    {
        [Key]
        [Column("ChannelGroupID")]
        public int ChannelGroupId { get; set; }
        [Key]
        public int ChannelNumber { get; set; }
        [Column("CAS_Signalling")]
        public int CasSignalling { get; set; }
        /// <summary>
        /// Optional link to a CasSignalling row, stored separately from the int CasSignalling
        /// value; a null leaves CustomCasSignalling unset.
        /// </summary>
        [Column("CustomCAS_SignallingID")]
        public int? CustomCasSignallingId { get; set; }
        public int RingMode { get; set; }
        public int RxGain { get; set; }
        public int TxGain { get; set; }
        public bool RxMute { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Required, so a channel cannot be saved with a null reference; at most 25 characters.
        /// </summary>
        [Required]
        [StringLength(25)]
        public string CircuitReference { get; set; }

        [ForeignKey("ChannelGroupId")]
        [InverseProperty("DigitalChannel")]
        public virtual DeviceChannelGroup ChannelGroup { get; set; }
        [ForeignKey("CustomCasSignallingId")]
        [InverseProperty("DigitalChannel")]
        public virtual CasSignalling CustomCasSignalling { get; set; }
    }
}
