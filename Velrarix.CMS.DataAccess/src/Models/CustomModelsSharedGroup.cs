/*
 * Maps group-related tables with Entity Framework data annotations: one row shape for group calls
 * with spaced column names, and four link entities that join a group to another record. Each link
 * class has two properties marked [Key], GroupID plus the other record's ID, which together
 * identify a row. Three of the links also carry an int Permission and a required rv byte array.
 * Each link exposes navigations whose InverseProperty strings must match collection names on Group
 * and on the other type.
 */
#pragma warning disable CS1591
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// No property here carries [Key], and RowNumber is a nullable long. The Column names contain
    /// spaces, so each one must match the source column name exactly, for example "Voice Service".
    /// </summary>
    public class GroupCallEnGb
    {
        public long? RowNumber { get; set; }
        [Required]
        [Column("Voice Service")]
        [StringLength(50)]
        public string VoiceService { get; set; }
        [Required]
        [StringLength(16)]
        public string Mode { get; set; }
        [Column("Dial Number")]
        [StringLength(15)]
        public string DialNumber { get; set; }
        /// <summary>
        /// Precedence is nullable, unlike the required labels, so a row may carry no precedence
        /// value.
        /// </summary>
        public int? Precedence { get; set; }
        [Required]
        [Column("Short Label")]
        [StringLength(20)]
        public string ShortLabel { get; set; }
        [Required]
        [Column("Long Label")]
        [StringLength(40)]
        public string LongLabel { get; set; }
        [StringLength(8)]
        public string Mnemonic { get; set; }
    }

    /// <summary>
    /// Both ID properties are marked [Key], so the pair identifies a row: one Permission value per
    /// group and collection.
    /// </summary>
    public class GroupCloudBaseCollectionPermission
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("CloudBaseCollectionID")]
        public int CloudBaseCollectionId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// ForeignKey names the key property by string, so renaming GroupId or
        /// CloudBaseCollectionId means updating these strings as well.
        /// </summary>
        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("GroupCloudBaseCollectionPermission")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; }
        [ForeignKey("GroupId")]
        [InverseProperty("GroupCloudBaseCollectionPermission")]
        public virtual Group Group { get; set; }
    }

    /// <summary>
    /// Holds only the two key columns, so each row is one link between a Group and a User.
    /// </summary>
    public class GroupMembers
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }

        [ForeignKey("GroupId")]
        [InverseProperty("GroupMembers")]
        public virtual Group Group { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("GroupMembers")]
        public virtual User User { get; set; }
    }

    /// <summary>
    /// The Table attribute is needed because the table name spells the abbreviation in capitals,
    /// GroupPBXAppPermission, which differs from the class name.
    /// </summary>
    [Table("GroupPBXAppPermission")]
    public class GroupPbxappPermission
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("PBXAppearanceID")]
        public int PbxappearanceId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("GroupId")]
        [InverseProperty("GroupPbxappPermission")]
        public virtual Group Group { get; set; }
        [ForeignKey("PbxappearanceId")]
        [InverseProperty("GroupPbxappPermission")]
        public virtual Pbxappearance Pbxappearance { get; set; }
    }

    /// <summary>
    /// Keyed on GroupID and VoiceServiceID, so there is one Permission value for each group and
    /// voice service pair.
    /// </summary>
    public class GroupVoiceServicePermission
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("GroupId")]
        [InverseProperty("GroupVoiceServicePermission")]
        public virtual Group Group { get; set; }
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("GroupVoiceServicePermission")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
#pragma warning restore CS1591
