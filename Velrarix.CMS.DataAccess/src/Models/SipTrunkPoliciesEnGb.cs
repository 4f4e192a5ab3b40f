/*
 * Carries one row of a readable listing of SIP trunk policies, with values already rendered as
 * text, such as the keep-alive and per-call-type settings. No property is marked as a key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SipTrunkPoliciesEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// Column attributes map database names that contain spaces, such as Source PBX, onto
        /// property names without spaces.
        /// </summary>
        [Column("Source PBX")]
        [StringLength(255)]
        public string SourcePbx { get; set; }
        public int? Priority { get; set; }
        [StringLength(50)]
        public string Label { get; set; }
        [Column("Outbound Type")]
        [StringLength(20)]
        public string OutboundType { get; set; }
        [Column("Outbound PBX")]
        [StringLength(255)]
        public string OutboundPbx { get; set; }
        [Column("Outbound Address")]
        [StringLength(255)]
        public string OutboundAddress { get; set; }
        [Column("Outbound Port")]
        public int? OutboundPort { get; set; }
        [Column("Policy Type")]
        [StringLength(20)]
        public string PolicyType { get; set; }
        [StringLength(50)]
        public string Policy { get; set; }
        /// <summary>
        /// These text columns are required and short, at most 8 or 11 characters, so longer values
        /// fail validation.
        /// </summary>
        [Required]
        [Column("Keep Alive")]
        [StringLength(8)]
        public string KeepAlive { get; set; }
        /// <summary>
        /// Protocol is held as text of at most 3 characters, unlike the int protocol field on
        /// SipPolicySipTrunk.
        /// </summary>
        [StringLength(3)]
        public string Protocol { get; set; }
        [Required]
        [Column("Group Calls")]
        [StringLength(11)]
        public string GroupCalls { get; set; }
        [Required]
        [Column("Intercom Calls")]
        [StringLength(11)]
        public string IntercomCalls { get; set; }
        [Required]
        [Column("Telephony Calls")]
        [StringLength(11)]
        public string TelephonyCalls { get; set; }
        [Required]
        [Column("Voice Services")]
        [StringLength(11)]
        public string VoiceServices { get; set; }
    }
}
