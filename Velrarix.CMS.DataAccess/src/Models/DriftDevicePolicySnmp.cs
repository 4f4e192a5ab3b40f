/*
 * Data model for one named device SNMP policy: a version number, optional authentication and
 * encryption scheme codes, an optional authentication name of up to 255 characters, and twenty
 * optional manager address slots. Up to manager 10 it has the same shape as the call server SNMP
 * model, and it adds slots 11 to 20.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicySnmp
{
    [Column("SNMPId")]
    public int Snmpid { get; set; }

    /// <summary>
    /// Required makes validation reject null or empty names and marks the column non-nullable,
    /// while null! only quiets the compiler until a value is set or loaded.
    /// </summary>
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public int Version { get; set; }

    /// <summary>
    /// The scheme codes are nullable, so a row can have no scheme at all, whereas Version is not
    /// nullable and holds 0 if never set.
    /// </summary>
    public int? AuthenticationScheme { get; set; }

    [StringLength(255)]
    public string? AuthenticationName { get; set; }

    public int? EncryptionScheme { get; set; }

    /// <summary>
    /// Each manager slot is a separate optional column of at most 92 characters, not a collection,
    /// so code must set slots by property name, and a 21st slot would need a new property and
    /// column.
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

    [Column("SNMPManager#11")]
    [StringLength(92)]
    public string? Snmpmanager11 { get; set; }

    [Column("SNMPManager#12")]
    [StringLength(92)]
    public string? Snmpmanager12 { get; set; }

    [Column("SNMPManager#13")]
    [StringLength(92)]
    public string? Snmpmanager13 { get; set; }

    [Column("SNMPManager#14")]
    [StringLength(92)]
    public string? Snmpmanager14 { get; set; }

    [Column("SNMPManager#15")]
    [StringLength(92)]
    public string? Snmpmanager15 { get; set; }

    [Column("SNMPManager#16")]
    [StringLength(92)]
    public string? Snmpmanager16 { get; set; }

    [Column("SNMPManager#17")]
    [StringLength(92)]
    public string? Snmpmanager17 { get; set; }

    [Column("SNMPManager#18")]
    [StringLength(92)]
    public string? Snmpmanager18 { get; set; }

    [Column("SNMPManager#19")]
    [StringLength(92)]
    public string? Snmpmanager19 { get; set; }

    [Column("SNMPManager#20")]
    [StringLength(92)]
    public string? Snmpmanager20 { get; set; }
}
