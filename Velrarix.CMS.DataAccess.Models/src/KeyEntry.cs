/*
 * Maps one key entry row for Entity Framework Core through data annotations. It holds scalar
 * columns, foreign keys to a layout, a page, a user and another key entry, and navigations to
 * per-type detail rows and to positions. Each [ForeignKey] names the scalar id property it uses,
 * and each [InverseProperty] names the matching property on the other class, so both ends describe
 * one relationship. Because nullable reference annotations are disabled, whether a column may be
 * null comes from [Required] and nullable value types, not from the C# types.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class KeyEntry
    {
        /// <summary>
        /// Starts the three collection navigations empty, so a new entry can have children added
        /// before it is saved without any null checks.
        /// </summary>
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
        /// [Required] on a nullable bool makes the column non-null. The value must therefore be
        /// true or false by the time the entity is saved, even though the property can hold null in
        /// memory.
        /// </summary>
        [Required]
        public bool? AlertEnabled { get; set; }
        public int Style { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public short PagedKeyIdentity { get; set; }
        [Column("PagedKeyIdentity_U")]
        public int PagedKeyIdentityU { get; set; }
        public int LinkType { get; set; }
        public bool ImmediateTransfer { get; set; }
        public int? IntercomAppearanceNumber { get; set; }
        [Column("KeyPageID")]
        public int? KeyPageId { get; set; }
        /// <summary>
        /// Self-reference: a non-null id points at another KeyEntry as its policy key, and that
        /// entry then lists this one in InversePolicyKey.
        /// </summary>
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
        [ForeignKey("PolicyKeyId")]
        [InverseProperty("InversePolicyKey")]
        public virtual KeyEntry PolicyKey { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("KeyEntry")]
        public virtual SipUser User { get; set; }
        /// <summary>
        /// These are single references, not collections, so at most one such detail row links to a
        /// given entry.
        /// </summary>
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
        [InverseProperty("PolicyKey")]
        public virtual ICollection<KeyEntry> InversePolicyKey { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual ICollection<KeyPosition> KeyPosition { get; set; }
        /// <summary>
        /// Pairs with the AssociatedKeyNavigation property on SpeakerKeyAssociatedKey, not with a
        /// property named KeyEntry, so these rows link here through that navigation.
        /// </summary>
        [InverseProperty("AssociatedKeyNavigation")]
        public virtual ICollection<SpeakerKeyAssociatedKey> SpeakerKeyAssociatedKey { get; set; }
    }
}
