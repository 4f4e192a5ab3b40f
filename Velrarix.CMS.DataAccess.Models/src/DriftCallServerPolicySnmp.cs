/*
 * Entity for a named call-server SNMP policy. It stores a version, optional authentication and
 * encryption settings, and ten manager address slots, each in its own column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftCallServerPolicySnmp
    {
        [Column("SNMPId")]
        public int Snmpid { get; set; }
        /// <summary>
        /// Name is required and capped at 50 characters. EF maps this to a non-null column of that
        /// length, and annotation validation rejects values that break these limits.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int Version { get; set; }
        /// <summary>
        /// AuthenticationScheme and EncryptionScheme are nullable ints, so a row can leave them
        /// unset. AuthenticationName may also be null and is limited to 255 characters.
        /// </summary>
        public int? AuthenticationScheme { get; set; }
        [StringLength(255)]
        public string AuthenticationName { get; set; }
        public int? EncryptionScheme { get; set; }
        /// <summary>
        /// The ten manager slots are separate columns, not a collection. Their column names contain
        /// '#', so the property names drop it. Each slot is optional and limited to 92 characters.
        /// </summary>
        [Column("SNMPManager#1")]
        [StringLength(92)]
        public string Snmpmanager1 { get; set; }
        [Column("SNMPManager#2")]
        [StringLength(92)]
        public string Snmpmanager2 { get; set; }
        [Column("SNMPManager#3")]
        [StringLength(92)]
        public string Snmpmanager3 { get; set; }
        [Column("SNMPManager#4")]
        [StringLength(92)]
        public string Snmpmanager4 { get; set; }
        [Column("SNMPManager#5")]
        [StringLength(92)]
        public string Snmpmanager5 { get; set; }
        [Column("SNMPManager#6")]
        [StringLength(92)]
        public string Snmpmanager6 { get; set; }
        [Column("SNMPManager#7")]
        [StringLength(92)]
        public string Snmpmanager7 { get; set; }
        [Column("SNMPManager#8")]
        [StringLength(92)]
        public string Snmpmanager8 { get; set; }
        [Column("SNMPManager#9")]
        [StringLength(92)]
        public string Snmpmanager9 { get; set; }
        [Column("SNMPManager#10")]
        [StringLength(92)]
        public string Snmpmanager10 { get; set; }
    }
}
