/*
 * Holds one user's audio and display settings on one deskstation device. The pair of ids forms the
 * key, so each user-device combination has at most one settings row. Levels, attenuations and
 * types are stored as plain integers, and no range attribute is attached to them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserDeviceSettings
    {
        /// <summary>
        /// UserId and DeskstationDeviceId together form the key; neither alone is unique.
        /// </summary>
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("DeskstationDeviceID")]
        public int DeskstationDeviceId { get; set; }
        public int SpeakerAttenuation { get; set; }
        public int MicAttenuation { get; set; }
        public int HandsetMicAttenuation { get; set; }
        public int MicSquelch { get; set; }
        /// <summary>
        /// Required, so a row cannot be saved with this array left null.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Nullable in C# but marked [Required], so the mapped column does not accept null; the
        /// same holds for AcousticShockProtection.
        /// </summary>
        [Required]
        public bool? VoiceSwitching { get; set; }
        public int Handset1SpeakerLevel { get; set; }
        public int Handset2SpeakerLevel { get; set; }
        public int MicrophoneType { get; set; }
        public int SpeakerType { get; set; }
        [Column("P2PCallVolumeLevel")]
        public int P2pcallVolumeLevel { get; set; }
        public int GroupCallVolumeLevel { get; set; }
        public int HootVolumeLevel { get; set; }
        public int AnnounceToneVolumeLevel { get; set; }
        [Required]
        public bool? AcousticShockProtection { get; set; }
        public int HandsetVolumeLevel { get; set; }
        public int HandsFreeMicrophoneType { get; set; }
        public int IntercomRingVolume { get; set; }
        public int TelephonyMicrophoneType { get; set; }
        /// <summary>
        /// Plain bool, unlike VoiceSwitching, so it always has a value and is false on a new
        /// instance.
        /// </summary>
        public bool HeadsetMicPreferred { get; set; }
        public int HeadsetHandsetAssociation { get; set; }
        public int AyreScreenBrightness { get; set; }
        public bool MonoSpeakersEnabled { get; set; }

        [ForeignKey("DeskstationDeviceId")]
        [InverseProperty("UserDeviceSettings")]
        public virtual DeskstationDevice DeskstationDevice { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("UserDeviceSettings")]
        public virtual User User { get; set; }
    }
}
