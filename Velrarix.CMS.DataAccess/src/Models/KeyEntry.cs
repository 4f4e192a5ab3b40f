/*
 * Models a key entry that may belong to a SipUser, sit on a KeyPage and in a KeyLayout, and point
 * to another KeyEntry as its policy key. All four links are optional, since their foreign keys are
 * nullable. Single navigations such as SpeakerKey and VoiceServiceKeyEntry hold the one dependent
 * row of each kind that refers back to this entry. The collections gather its positions, the
 * entries that use it as their policy key, and the speaker keys associated with it. The
 * constructor starts each collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class KeyEntry
    {
        public KeyEntry()
        {
            InversePolicyKey = new HashSet<KeyEntry>();
            KeyPosition = new HashSet<KeyPosition>();
            SpeakerKeyAssociatedKey = new HashSet<SpeakerKeyAssociatedKey>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("UserID")]
        public int? UserId { get; set; }
        public short AlertNumber { get; set; }
        public int EntryType { get; set; }
        public int LineMode { get; set; }
        public bool ReadOnly { get; set; }
        public int SubEntry { get; set; }
        public short PageShortcut { get; set; }
        public bool PresenceMode { get; set; }
        /// <summary>
        /// The column is required although the type is bool?, so null only marks the value as not
        /// yet set.
        /// </summary>
        [Required]
        public bool? AlertEnabled { get; set; }
        public int Style { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// This short value has an int companion column, PagedKeyIdentity_U, mapped just below.
        /// </summary>
        public short PagedKeyIdentity { get; set; }
        [Column("PagedKeyIdentity_U")]
        public int PagedKeyIdentityU { get; set; }
        public int LinkType { get; set; }
        public bool ImmediateTransfer { get; set; }
        public int? IntercomAppearanceNumber { get; set; }
        [Column("KeyPageID")]
        public int? KeyPageId { get; set; }
        [Column("PolicyKeyID")]
        public int? PolicyKeyId { get; set; }
        [Column("KeyLayoutID")]
        public int? KeyLayoutId { get; set; }
        public bool AlertOverride { get; set; }

        [ForeignKey("KeyLayoutId")]
        [InverseProperty("KeyEntry")]
        public virtual KeyLayout KeyLayout { get; set; }
        [ForeignKey("KeyPageId")]
        [InverseProperty("KeyEntry")]
        public virtual KeyPage KeyPage { get; set; }
        /// <summary>
        /// This is a self-reference: a non-null PolicyKeyId points at another KeyEntry, and that
        /// entry's InversePolicyKey then includes this one.
        /// </summary>
        [ForeignKey("PolicyKeyId")]
        [InverseProperty(nameof(KeyEntry.InversePolicyKey))]
        public virtual KeyEntry PolicyKey { get; set; }
        /// <summary>
        /// The navigation is named User, but its type is SipUser, so UserId refers to SipUser rows.
        /// </summary>
        [ForeignKey("UserId")]
        [InverseProperty("KeyEntry")]
        public virtual SipUser User { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual CorporateDirectoryKeyEntry CorporateDirectoryKeyEntry { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual PbxappearanceKeyEntry PbxappearanceKeyEntry { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual PersonalDirectoryKeyEntry PersonalDirectoryKeyEntry { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual SpeakerKey SpeakerKey { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual VoiceServiceKeyEntry VoiceServiceKeyEntry { get; set; }
        [InverseProperty(nameof(KeyEntry.PolicyKey))]
        public virtual ICollection<KeyEntry> InversePolicyKey { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual ICollection<KeyPosition> KeyPosition { get; set; }
        /// <summary>
        /// This collection pairs with SpeakerKeyAssociatedKey.AssociatedKeyNavigation, so it lists
        /// the rows that name this entry as their associated key.
        /// </summary>
        [InverseProperty(nameof(Models.SpeakerKeyAssociatedKey.AssociatedKeyNavigation))]
        public virtual ICollection<SpeakerKeyAssociatedKey> SpeakerKeyAssociatedKey { get; set; }
    }
}
