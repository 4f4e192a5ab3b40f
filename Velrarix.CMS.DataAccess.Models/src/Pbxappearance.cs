/*
 * Entity for table PBXAppearance. An appearance must belong to one PBX through the non-nullable
 * PbxId, may have an owning user, and carries labels, addressing, codec and call-handling
 * settings. Its permission, key entry and SIP user collections start as empty sets. Password data
 * is held as length-bounded byte arrays rather than as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("PBXAppearance")]
public class Pbxappearance : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    public string Address { get; set; }

    [Column("GroupID")]
    public short GroupId { get; set; }

    [Required]
    [StringLength(40)]
    public string LongLabel { get; set; }

    public short MaxAppearances { get; set; }

    [Column("PBX_ID")]
    public int PbxId { get; set; }

    public int Scheme { get; set; }

    [Required]
    [StringLength(20)]
    public string ShortLabel { get; set; }

    public int Type { get; set; }

    /// <summary>
    /// The foreign key named here is OwnerId, declared further down. Because OwnerId is int?, an
    /// appearance can exist with no owner.
    /// </summary>
    [ForeignKey("OwnerId")]
    [InverseProperty("Pbxappearance")]
    public virtual User Owner { get; set; }

    [ForeignKey("PbxId")]
    [InverseProperty("Pbxappearance")]
    public virtual Pbx Pbx { get; set; }

    [InverseProperty("Pbxappearance")]
    public virtual ICollection<GroupPbxappPermission> GroupPbxappPermission { get; set; } = new HashSet<GroupPbxappPermission>();

    [InverseProperty("Pbxappearance")]
    public virtual ICollection<PbxappearanceKeyEntry> PbxappearanceKeyEntry { get; set; } = new HashSet<PbxappearanceKeyEntry>();

    /// <summary>
    /// Holds the SipUser rows whose DefaultAppearanceEntryNavigation points at this appearance.
    /// </summary>
    [InverseProperty("DefaultAppearanceEntryNavigation")]
    public virtual ICollection<SipUser> SipUser { get; set; } = new HashSet<SipUser>();

    [InverseProperty("Pbxappearance")]
    public virtual ICollection<UserPbxappPermission> UserPbxappPermission { get; set; } = new HashSet<UserPbxappPermission>();

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public int AudioCodec { get; set; }

    [Required]
    [StringLength(255)]
    public string AuthenticationName { get; set; }

    public short JitterBufferSize { get; set; }

    [Column("OwnerID")]
    public int? OwnerId { get; set; }

    public short PacketSize { get; set; }

    public bool RecieveMessageWaitingIndication { get; set; }

    [StringLength(255)]
    public string DestinationAddress { get; set; }

    [StringLength(20)]
    public string DestinationShortLabel { get; set; }

    [StringLength(40)]
    public string DestinationLongLabel { get; set; }

    public int OutboundCalls { get; set; }

    public bool CallPickup { get; set; }

    public bool GlobalMuting { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// Capped at 256 bytes, with a separate 16-byte stamp stored alongside it.
    /// </summary>
    [MaxLength(256)]
    public byte[] AuthenticationPassword { get; set; }

    [MaxLength(16)]
    public byte[] AuthenticationPasswordSecurityStamp { get; set; }
}
