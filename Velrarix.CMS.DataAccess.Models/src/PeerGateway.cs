/*
 * Pairs two GatewayDevice rows with an RTP media policy. Both gateway ids point to the same table,
 * so each navigation uses [InverseProperty] to name its own collection on GatewayDevice, which
 * keeps the A and B sides apart. All three ids are non-nullable, so every pairing needs both
 * gateways and the policy.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class PeerGateway
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("GatewayA_ID")]
        public int GatewayAId { get; set; }
        [Column("GatewayB_ID")]
        public int GatewayBId { get; set; }
        [Column("RTPMediaPolicyID")]
        public int RtpmediaPolicyId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("GatewayAId")]
        [InverseProperty("PeerGatewayGatewayA")]
        public virtual GatewayDevice GatewayA { get; set; }
        [ForeignKey("GatewayBId")]
        [InverseProperty("PeerGatewayGatewayB")]
        public virtual GatewayDevice GatewayB { get; set; }
        [ForeignKey("RtpmediaPolicyId")]
        [InverseProperty("PeerGateway")]
        public virtual MediaRtpgateway RtpmediaPolicy { get; set; }
    }
}
