/*
 * Read model presenting SIP trunk policy data as rows of text fields with display-style column
 * names, covering source and outbound PBX, address, port, policy, keep-alive, protocol and four
 * call-type columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// The type has no Id or [Key] member, so Entity Framework conventions find no key. Rows can be
    /// queried, but they cannot be tracked for changes unless a key is configured.
    /// </summary>
    public class SipTrunkPoliciesEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// Column attributes map column names that contain spaces onto plain property names.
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
        /// Keep Alive is required with at most 8 characters. The four call columns below are also
        /// required, with at most 11 characters each.
        /// </summary>
        [Required]
        [Column("Keep Alive")]
        [StringLength(8)]
        public string KeepAlive { get; set; }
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
