/*
 * Maps one user's audio, volume and hardware settings for one deskstation device to a table row,
 * linked to both parent entities through navigation properties. Most settings are plain integers
 * whose meanings the code does not define.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserDeviceSettings
{
    /// <summary>
    /// UserId and DeskstationDeviceId are both marked [Key], so the pair names a row, not either ID
    /// alone.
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
    /// Required byte array in column rv. The null! initializer only silences nullable warnings, so
    /// a new instance holds null until it is set.
    /// </summary>
    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    /// <summary>
    /// VoiceSwitching and AcousticShockProtection are bool? but [Required], so null fails
    /// validation even though the type lets a new object leave them unset.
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
    public bool HeadsetMicPreferred { get; set; }
    public int HeadsetHandsetAssociation { get; set; }
    public int AyreScreenBrightness { get; set; }
    public bool MonoSpeakersEnabled { get; set; }

    [ForeignKey("DeskstationDeviceId")]
    [InverseProperty("UserDeviceSettings")]
    public virtual DeskstationDevice DeskstationDevice { get; set; } = null!;

    [ForeignKey("UserId")]
    [InverseProperty("UserDeviceSettings")]
    public virtual User User { get; set; } = null!;
}
