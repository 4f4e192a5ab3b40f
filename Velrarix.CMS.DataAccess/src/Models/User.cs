/*
 * Maps one User row for Entity Framework. The row holds a name, email, login lock state, audio and
 * recording settings, several foreign keys, and two password byte arrays with their stamps. The
 * non-nullable PrivilegesID and PreferencesID keys tie each saved user to one Privileges row and
 * one Preferences row. The nullable keys for site, device, voicemail, speaker page naming and
 * paired user make those links optional. Single navigations marked only with [InverseProperty] are
 * the other side of one-to-one links whose key lives on the related row, and the constructor
 * starts every collection empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class User : IRealIdentifier
    {
        public User()
        {
            CallRegister = new HashSet<CallRegister>();
            DeskstationDevice = new HashSet<DeskstationDevice>();
            GroupMembers = new HashSet<GroupMembers>();
            InversePairedUser = new HashSet<User>();
            Pbxappearance = new HashSet<Pbxappearance>();
            PrivateDirectory = new HashSet<PrivateDirectory>();
            SpeakerPage = new HashSet<SpeakerPage>();
            SpeedDialTargetUser = new HashSet<SpeedDial>();
            SpeedDialUser = new HashSet<SpeedDial>();
            UserAccountMap = new HashSet<UserAccountMap>();
            UserChannel = new HashSet<UserChannel>();
            UserCloudBaseCollectionPermission = new HashSet<UserCloudBaseCollectionPermission>();
            UserDeviceSettings = new HashSet<UserDeviceSettings>();
            UserKeyPage = new HashSet<UserKeyPage>();
            UserPbxappPermission = new HashSet<UserPbxappPermission>();
            UserVoiceServicePermission = new HashSet<UserVoiceServicePermission>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(255)]
        public string Email { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// LockedOut and FailedLoginAttempts are separate columns; nothing in this class changes
        /// one when the other is set.
        /// </summary>
        public bool LockedOut { get; set; }
        public int FailedLoginAttempts { get; set; }
        public int LocalMuting { get; set; }
        public bool IsTemplate { get; set; }
        [Column("LastSeatedDeviceID")]
        public int? LastSeatedDeviceId { get; set; }
        [Column("SB534N_ID")]
        public int? Sb534nId { get; set; }
        [Column("SB534N_SiteID")]
        public int? Sb534nSiteId { get; set; }
        /// <summary>
        /// This maps to the SQL Server datetime type, which has a narrower range and coarser
        /// precision than datetime2, so stored values can be rounded.
        /// </summary>
        [Column("SB534N_Inserted", TypeName = "datetime")]
        public DateTime? Sb534nInserted { get; set; }
        /// <summary>
        /// Unlike the nullable Sb534nId above, this column is non-nullable, so it always holds a
        /// value.
        /// </summary>
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }
        public int HandsetPreference { get; set; }
        [Column("LastSeatedAtSiteID")]
        public int? LastSeatedAtSiteId { get; set; }
        [Column("PrivilegesID")]
        public int PrivilegesId { get; set; }
        [Column("PreferencesID")]
        public int PreferencesId { get; set; }
        [Column("VoicemailID")]
        public int? VoicemailId { get; set; }
        [Column("SpeakerPageNamingID")]
        public int? SpeakerPageNamingId { get; set; }
        [StringLength(255)]
        public string MasterAppearanceAuthenticationName { get; set; }
        public int LocalDippingLevelReduction { get; set; }
        public int AudioRestoreDelay { get; set; }
        /// <summary>
        /// There is no [Column] attribute here, so the column takes the property name PairedUserId,
        /// unlike the ID-suffixed keys above.
        /// </summary>
        public int? PairedUserId { get; set; }
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
        public int RecordingMode { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// This is capped at 256 bytes and its stamp at 16 bytes, the same sizes as the
        /// authentication fields on Pbxappearance.
        /// </summary>
        [MaxLength(256)]
        public byte[] MasterAppearanceAuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] MasterAppearanceAuthenticationPasswordSecurityStamp { get; set; }
        public bool ScreenLocked { get; set; }
        
        [ForeignKey("LastSeatedAtSiteId")]
        [InverseProperty("User")]
        public virtual Site LastSeatedAtSite { get; set; }
        /// <summary>
        /// This is the device the user was last seated at. DeskstationDevice's LastSeatedUser
        /// navigation forms a second, separate link between the two tables, listed in the
        /// DeskstationDevice collection below.
        /// </summary>
        [ForeignKey("LastSeatedDeviceId")]
        [InverseProperty("User")]
        public virtual DeskstationDevice LastSeatedDevice { get; set; }
        /// <summary>
        /// This is a self-reference. A user can point to one paired user, and InversePairedUser
        /// lists the users that point to this one. The model does not force both sides to name each
        /// other.
        /// </summary>
        [ForeignKey("PairedUserId")]
        [InverseProperty("InversePairedUser")]
        public virtual User PairedUser { get; set; }
        /// <summary>
        /// The key is non-nullable, so each saved user needs an existing Preferences row; the same
        /// holds for Privileges below.
        /// </summary>
        [ForeignKey("PreferencesId")]
        [InverseProperty("User")]
        public virtual Preferences Preferences { get; set; }
        [ForeignKey("PrivilegesId")]
        [InverseProperty("User")]
        public virtual Privileges Privileges { get; set; }
        [ForeignKey("SpeakerPageNamingId")]
        [InverseProperty("User")]
        public virtual SpeakerPageNaming SpeakerPageNaming { get; set; }
        [ForeignKey("VoicemailId")]
        [InverseProperty("User")]
        public virtual Voicemail Voicemail { get; set; }
        /// <summary>
        /// These one-to-one navigations have no [ForeignKey] here because the related types hold
        /// the key. Each one is null when no such row exists or when it was not loaded.
        /// </summary>
        [InverseProperty("User")]
        public virtual DomainUserMembers DomainUserMembers { get; set; }
        [InverseProperty("User")]
        public virtual ISeriesUser ISeriesUser { get; set; }
        [InverseProperty("User")]
        public virtual IntercomUser IntercomUser { get; set; }
        [InverseProperty("User")]
        public virtual MergeUsers MergeUsers { get; set; }
        [InverseProperty("User")]
        public virtual SipUser SipUser { get; set; }
        [InverseProperty("User")]
        public virtual SoftClientUser SoftClientUser { get; set; }
        [InverseProperty("User")]
        public virtual UserDeviceSeatMap UserDeviceSeatMap { get; set; }
        [InverseProperty("User")]
        public virtual UserDivergeDataSync UserDivergeDataSync { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<CallRegister> CallRegister { get; set; }
        /// <summary>
        /// This set pairs with DeskstationDevice.LastSeatedUser, so it lists devices whose last
        /// seated user is this one. It is kept apart from the LastSeatedDevice link above.
        /// </summary>
        [InverseProperty("LastSeatedUser")]
        public virtual ICollection<DeskstationDevice> DeskstationDevice { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<GroupMembers> GroupMembers { get; set; }
        [InverseProperty("PairedUser")]
        public virtual ICollection<User> InversePairedUser { get; set; }
        /// <summary>
        /// This set holds the appearances owned by this user and pairs with Pbxappearance.Owner.
        /// </summary>
        [InverseProperty("Owner")]
        public virtual ICollection<Pbxappearance> Pbxappearance { get; set; }
        /// <summary>
        /// This set holds PrivateDirectory entries whose TargetUser is this user.
        /// </summary>
        [InverseProperty("TargetUser")]
        public virtual ICollection<PrivateDirectory> PrivateDirectory { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<SpeakerPage> SpeakerPage { get; set; }
        /// <summary>
        /// SpeedDial has two links to User, and [InverseProperty] keeps them apart. This set holds
        /// speed dials whose TargetUser is this user, while SpeedDialUser below holds those whose
        /// User is this user. Without the attributes, Entity Framework could not tell the two
        /// relationships apart.
        /// </summary>
        [InverseProperty("TargetUser")]
        public virtual ICollection<SpeedDial> SpeedDialTargetUser { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<SpeedDial> SpeedDialUser { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserAccountMap> UserAccountMap { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserChannel> UserChannel { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserCloudBaseCollectionPermission> UserCloudBaseCollectionPermission { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserDeviceSettings> UserDeviceSettings { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserKeyPage> UserKeyPage { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserPbxappPermission> UserPbxappPermission { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<UserVoiceServicePermission> UserVoiceServicePermission { get; set; }
    }
}
