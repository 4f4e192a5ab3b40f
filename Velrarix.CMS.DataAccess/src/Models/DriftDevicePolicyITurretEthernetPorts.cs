/*
 * Data model for one named Ethernet port policy: an MTU, a spanning tree flag, and function, mode,
 * speed and duplex settings for six ports, two under iD808 and two under each of iE801#1 and
 * iE801#2. Every per-port setting is nullable, so any of them can be left empty, and every stored
 * per-port name contains '#', so each property depends on its Column attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyITurretEthernetPorts
{
    [Column("iTurretEthernetPortId")]
    public int ITurretEthernetPortId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// MTU is stored in bytes, as the column name states, and unlike the per-port fields it is not
    /// nullable.
    /// </summary>
    [Column("MTU(bytes)")]
    public int MtuBytes { get; set; }

    public bool SpanningTreeEnabled { get; set; }

    /// <summary>
    /// Mode is a nullable bool, while function, speed and duplex are nullable int codes; the same
    /// group of four repeats for every port.
    /// </summary>
    [Column("iD808Port#1Function")]
    public int? ID808port1function { get; set; }

    [Column("iD808Port#1Mode")]
    public bool? ID808port1mode { get; set; }

    [Column("iD808Port#1NetworkSpeed")]
    public int? ID808port1networkSpeed { get; set; }

    [Column("iD808Port#1DuplexMode")]
    public int? ID808port1duplexMode { get; set; }

    [Column("iD808Port#2Function")]
    public int? ID808port2function { get; set; }

    [Column("iD808Port#2Mode")]
    public bool? ID808port2mode { get; set; }

    [Column("iD808Port#2NetworkSpeed")]
    public int? ID808port2networkSpeed { get; set; }

    [Column("iD808Port#2DuplexMode")]
    public int? ID808port2duplexMode { get; set; }

    /// <summary>
    /// The first number is the iE801 index and the second the port on it, and the property drops
    /// the '#' signs, so iE801#2Port#1Mode maps to IE8012port1mode.
    /// </summary>
    [Column("iE801#1Port#1Function")]
    public int? IE8011port1function { get; set; }

    [Column("iE801#1Port#1Mode")]
    public bool? IE8011port1mode { get; set; }

    [Column("iE801#1Port#1NetworkSpeed")]
    public int? IE8011port1networkSpeed { get; set; }

    [Column("iE801#1Port#1DuplexMode")]
    public int? IE8011port1duplexMode { get; set; }

    [Column("iE801#1Port#2Function")]
    public int? IE8011port2function { get; set; }

    [Column("iE801#1Port#2Mode")]
    public bool? IE8011port2mode { get; set; }

    [Column("iE801#1Port#2NetworkSpeed")]
    public int? IE8011port2networkSpeed { get; set; }

    [Column("iE801#1Port#2DuplexMode")]
    public int? IE8011port2duplexMode { get; set; }

    [Column("iE801#2Port#1Function")]
    public int? IE8012port1function { get; set; }

    [Column("iE801#2Port#1Mode")]
    public bool? IE8012port1mode { get; set; }

    [Column("iE801#2Port#1NetworkSpeed")]
    public int? IE8012port1networkSpeed { get; set; }

    [Column("iE801#2Port#1DuplexMode")]
    public int? IE8012port1duplexMode { get; set; }

    [Column("iE801#2Port#2Function")]
    public int? IE8012port2function { get; set; }

    [Column("iE801#2Port#2Mode")]
    public bool? IE8012port2mode { get; set; }

    [Column("iE801#2Port#2NetworkSpeed")]
    public int? IE8012port2networkSpeed { get; set; }

    [Column("iE801#2Port#2DuplexMode")]
    public int? IE8012port2duplexMode { get; set; }
}
