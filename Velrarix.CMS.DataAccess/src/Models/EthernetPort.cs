/*
 * Entity for one numbered port of an Ethernet configuration, holding nullable link settings, an rv
 * byte array and a navigation back to its parent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class EthernetPort
{
    /// <summary>
    /// Both this property and PortNumber carry [Key], so a port is identified by the pair of its
    /// parent id and its number.
    /// </summary>
    [Key]
    [Column("EthernetID")]
    public int EthernetId { get; set; }

    [Key]
    public int PortNumber { get; set; }

    public int? Mode { get; set; }

    public bool? AutoNegotiate { get; set; }

    public int? Speed { get; set; }

    public int? DuplexMode { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    /// <summary>
    /// Uses EthernetId as the foreign key and pairs with the EthernetPort collection on Ethernet.
    /// </summary>
    [ForeignKey("EthernetId")]
    [InverseProperty("EthernetPort")]
    public virtual Ethernet Ethernet { get; set; }
}
