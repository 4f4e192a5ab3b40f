/*
 * Maps one row of the PBXAppearance table for Entity Framework. Each row belongs to one Pbx
 * through the required PBX_ID key and may have an owning User through the optional OwnerID key. It
 * holds address, label, audio and authentication settings. Group and user permission rows, key
 * entries and SipUser rows refer back to it, and those collections start empty in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBXAppearance")]
    public class Pbxappearance : IRealIdentifier
    {
        public Pbxappearance()
        {
            GroupPbxappPermission = new HashSet<GroupPbxappPermission>();
            PbxappearanceKeyEntry = new HashSet<PbxappearanceKeyEntry>();
            SipUser = new HashSet<SipUser>();
            UserPbxappPermission = new HashSet<UserPbxappPermission>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        public string Address { get; set; }
        /// <summary>
        /// This is stored as a short column named GroupID; this class declares no navigation for
        /// it.
        /// </summary>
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
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int AudioCodec { get; set; }
        [Required]
        [StringLength(255)]
        public string AuthenticationName { get; set; }
        public short JitterBufferSize { get; set; }
        /// <summary>
        /// The key is nullable, so an appearance can exist without an owner. The owner's
        /// Pbxappearance collection holds the reverse side.
        /// </summary>
        [Column("OwnerID")]
        public int? OwnerId { get; set; }
        public short PacketSize { get; set; }
        public bool RecieveMessageWaitingIndication { get; set; }
        /// <summary>
        /// Unlike Address and the two labels above, the three destination fields have no
        /// [Required], so each may be null.
        /// </summary>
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
        /// MaxLength caps the password at 256 bytes and its stamp at 16 bytes.
        /// </summary>
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        /// <summary>
        /// The key is optional, so Owner is null for unowned appearances or when the owner was not
        /// loaded.
        /// </summary>
        [ForeignKey("OwnerId")]
        [InverseProperty("Pbxappearance")]
        public virtual User Owner { get; set; }
        /// <summary>
        /// PbxId is non-nullable, so every saved appearance must refer to an existing Pbx row.
        /// </summary>
        [ForeignKey("PbxId")]
        [InverseProperty("Pbxappearance")]
        public virtual Pbx Pbx { get; set; }
        [InverseProperty("Pbxappearance")]
        public virtual ICollection<GroupPbxappPermission> GroupPbxappPermission { get; set; }
        [InverseProperty("Pbxappearance")]
        public virtual ICollection<PbxappearanceKeyEntry> PbxappearanceKeyEntry { get; set; }
        /// <summary>
        /// SipUser links here through its DefaultAppearanceEntryNavigation property, not a property
        /// named Pbxappearance. This set therefore lists the SIP users whose link of that name
        /// refers to this appearance.
        /// </summary>
        [InverseProperty("DefaultAppearanceEntryNavigation")]
        public virtual ICollection<SipUser> SipUser { get; set; }
        [InverseProperty("Pbxappearance")]
        public virtual ICollection<UserPbxappPermission> UserPbxappPermission { get; set; }
    }
}
