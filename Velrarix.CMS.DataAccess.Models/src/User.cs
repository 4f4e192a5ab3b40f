/*
 * Maps a user account as the central EF Core entity of this model, holding identity, login state,
 * audio and recording settings, and foreign keys to the shared Privileges, Preferences,
 * SpeakerPageNaming and Voicemail rows. Navigations marked with [ForeignKey] point out to those
 * rows and to the site and device the user last sat at. The one-to-one navigations and the many
 * collections are the reverse sides of links held on other entities. A user can also be paired
 * with another user through PairedUserId, and InversePairedUser lists the users paired to this
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class User: IRealIdentifier
    {
        public User()
        {
            // Every collection starts as an empty HashSet, so related rows can be added to a new
            // user before it is saved, and loops over them on a constructed instance never meet
            // null.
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

        /// <summary>
        /// By EF Core convention an int key like this is generated by the database, so a new user
        /// carries 0 until it is inserted.
        /// </summary>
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
        /// LockedOut and FailedLoginAttempts are plain columns that nothing in this class updates.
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
        [Column("SB534N_Inserted", TypeName = "datetime")]
        public DateTime? Sb534nInserted { get; set; }
        /// <summary>
        /// Unlike the three nullable columns above it, this one is a non-nullable int, so it saves
        /// as 0 when not assigned.
        /// </summary>
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }
        public int HandsetPreference { get; set; }
        [Column("LastSeatedAtSiteID")]
        public int? LastSeatedAtSiteId { get; set; }
        /// <summary>
        /// PrivilegesId and PreferencesId are non-nullable, which makes those two relationships
        /// required: every user must reference an existing row of each. Voicemail and
        /// SpeakerPageNaming are optional because their keys are int?.
        /// </summary>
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
        /// A self-reference that holds another user's Id and is linked through PairedUser below;
        /// with no [Column] override, the column keeps the property name.
        /// </summary>
        public int? PairedUserId { get; set; }
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
        public int RecordingMode { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// Stored as raw bytes capped at 256, with a stamp of at most 16 bytes beside it; the
        /// entity only holds both values and applies no transform of its own.
        /// </summary>
        [MaxLength(256)]
        public byte[] MasterAppearanceAuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] MasterAppearanceAuthenticationPasswordSecurityStamp { get; set; }
        public bool ScreenLocked { get; set; }

        [ForeignKey("LastSeatedAtSiteId")]
        [InverseProperty("User")]
        public virtual Site LastSeatedAtSite { get; set; }
        [ForeignKey("LastSeatedDeviceId")]
        [InverseProperty("User")]
        public virtual DeskstationDevice LastSeatedDevice { get; set; }
        /// <summary>
        /// Both ends of the pairing live on User, so [InverseProperty] ties PairedUser to
        /// InversePairedUser; without it EF Core could not tell which collection pairs with the
        /// PairedUserId key.
        /// </summary>
        [ForeignKey("PairedUserId")]
        [InverseProperty("InversePairedUser")]
        public virtual User PairedUser { get; set; }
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
        /// No key property on User backs these single navigations; each is the reverse side of a
        /// one-to-one whose other entity points back through its User navigation.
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
        /// This collection pairs with LastSeatedUser on the device, not with LastSeatedDevice here,
        /// so the two device links are separate relationships running in opposite directions.
        /// </summary>
        [InverseProperty("LastSeatedUser")]
        public virtual ICollection<DeskstationDevice> DeskstationDevice { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<GroupMembers> GroupMembers { get; set; }
        [InverseProperty("PairedUser")]
        public virtual ICollection<User> InversePairedUser { get; set; }
        [InverseProperty("Owner")]
        public virtual ICollection<Pbxappearance> Pbxappearance { get; set; }
        [InverseProperty("TargetUser")]
        public virtual ICollection<PrivateDirectory> PrivateDirectory { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<SpeakerPage> SpeakerPage { get; set; }
        /// <summary>
        /// Two SpeedDial collections are needed because SpeedDial refers to User twice:
        /// SpeedDialUser through its User navigation and SpeedDialTargetUser through TargetUser.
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
