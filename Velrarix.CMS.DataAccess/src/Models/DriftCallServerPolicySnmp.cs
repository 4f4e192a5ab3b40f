/*
 * Data model for one named SNMP settings row of a call server policy: a version number, optional
 * authentication and encryption scheme codes, an optional authentication name of up to 255
 * characters, and ten optional manager address slots. Data annotations carry all the mapping and
 * validation rules, and the class has no behaviour of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftCallServerPolicySnmp
{
    [Column("SNMPId")]
    public int Snmpid { get; set; }

    /// <summary>
    /// Required makes validation reject a null or empty name and marks the column non-nullable,
    /// while null! only quiets the nullable compiler check until a value is set or loaded.
    /// </summary>
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public int Version { get; set; }

    public int? AuthenticationScheme { get; set; }

    [StringLength(255)]
    public string? AuthenticationName { get; set; }

    public int? EncryptionScheme { get; set; }

    /// <summary>
    /// The stored column names contain '#', which a C# identifier cannot hold, so each Column
    /// attribute is what ties a slot to its column.
    /// </summary>
    [Column("SNMPManager#1")]
    [StringLength(92)]
    public string? Snmpmanager1 { get; set; }

    [Column("SNMPManager#2")]
    [StringLength(92)]
    public string? Snmpmanager2 { get; set; }

    [Column("SNMPManager#3")]
    [StringLength(92)]
    public string? Snmpmanager3 { get; set; }

    [Column("SNMPManager#4")]
    [StringLength(92)]
    public string? Snmpmanager4 { get; set; }

    [Column("SNMPManager#5")]
    [StringLength(92)]
    public string? Snmpmanager5 { get; set; }

    [Column("SNMPManager#6")]
    [StringLength(92)]
    public string? Snmpmanager6 { get; set; }

    [Column("SNMPManager#7")]
    [StringLength(92)]
    public string? Snmpmanager7 { get; set; }

    [Column("SNMPManager#8")]
    [StringLength(92)]
    public string? Snmpmanager8 { get; set; }

    [Column("SNMPManager#9")]
    [StringLength(92)]
    public string? Snmpmanager9 { get; set; }

    [Column("SNMPManager#10")]
    [StringLength(92)]
    public string? Snmpmanager10 { get; set; }
}
