/*
 * Maps a flat row of voice service provisioning details whose source column names are spaced
 * headings, so most properties need a Column attribute naming them exactly. No property is marked
 * as key and there are no navigation properties; string lengths and Required flags are the only
 * constraints declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VoiceServiceProvisioningEnGb
    {
        /// <summary>
        /// Nullable, so a row may come back without a number.
        /// </summary>
        public long? RowNumber { get; set; }
        [Required]
        [Column("Voice Service")]
        [StringLength(50)]
        public string VoiceService { get; set; }
        [Required]
        [Column("Call Region")]
        [StringLength(50)]
        public string CallRegion { get; set; }
        [StringLength(15)]
        public string Protocol { get; set; }
        [Column("Voice Service Mode")]
        [StringLength(18)]
        public string VoiceServiceMode { get; set; }
        [Column("Multicast Address")]
        [StringLength(39)]
        public string MulticastAddress { get; set; }
        /// <summary>
        /// Held as text of up to 30 characters rather than a number, so it can carry non-numeric
        /// values and is not range-checked here.
        /// </summary>
        [StringLength(30)]
        public string Port { get; set; }
        [Column("SIP Endpoint Address")]
        [StringLength(255)]
        public string SipEndpointAddress { get; set; }
        [Column("SIP Gateway Address")]
        [StringLength(255)]
        public string SipGatewayAddress { get; set; }
        [Required]
        [StringLength(3)]
        public string Record { get; set; }
        [StringLength(8)]
        public string Mnemonic { get; set; }
        [Required]
        [Column("Short Label")]
        [StringLength(20)]
        public string ShortLabel { get; set; }
        [Required]
        [Column("Long Label")]
        [StringLength(40)]
        public string LongLabel { get; set; }
        /// <summary>
        /// The three override columns are optional, unlike the required label columns beside them;
        /// nothing here chooses between a label and its override.
        /// </summary>
        [Column("Mnemonic Override")]
        [StringLength(8)]
        public string MnemonicOverride { get; set; }
        [Column("Short Label Override")]
        [StringLength(20)]
        public string ShortLabelOverride { get; set; }
        [Column("Long Label Override")]
        [StringLength(40)]
        public string LongLabelOverride { get; set; }
        [Column("Line Reference")]
        [StringLength(20)]
        public string LineReference { get; set; }
    }
}
