/*
 * Entity for a named iTurret Ethernet port policy. It holds an MTU and a spanning-tree flag for
 * the whole policy, then function, mode, speed and duplex settings for ports 1 and 2 of iD808 and
 * of iE801 #1 and #2.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyITurretEthernetPorts
    {
        [Column("iTurretEthernetPortId")]
        public int ITurretEthernetPortId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// The MTU is in bytes, as the column name says, and it is a required int.
        /// </summary>
        [Column("MTU(bytes)")]
        public int MtuBytes { get; set; }
        public bool SpanningTreeEnabled { get; set; }
        /// <summary>
        /// Every per-port setting is nullable, so a policy can leave any port unconfigured.
        /// Function, NetworkSpeed and DuplexMode are integer codes, and Mode is a nullable bool.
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
        /// Each iE801 column name has two '#' numbers, the unit and then the port. For example,
        /// iE801#2Port#1Mode loses its '#' signs and becomes the property IE8012port1mode, where
        /// 801 is followed by unit 2.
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
        /// <summary>
        /// The second iE801 block repeats the first with #2 in place of #1. Adding another port
        /// means adding all four columns in the same pattern.
        /// </summary>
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
}
