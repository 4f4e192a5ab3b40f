/*
 * Maps one set of display and call-handling settings for Entity Framework Core. Users and user
 * defaults reference a row through their Preferences navigation, which is where the two inverse
 * collections at the end come from.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Preferences : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public bool HootLatchingTimeout { get; set; }

    public int HootLatchingTimeoutPeriod { get; set; }

    public int HootLatchingWarningPeriod { get; set; }

    /// <summary>
    /// Required on a nullable bool makes the column NOT NULL and fails validation when the value is
    /// null, though the property can still hold null before saving. The same holds for every other
    /// Required bool? member in this class.
    /// </summary>
    [Required]
    public bool? DisplayAllCallsOnDynamicKeys { get; set; }

    public int SpeakerChannelActivityIndicationTimeout { get; set; }

    [Required]
    public bool? EnableLargeCiscoProfile { get; set; }

    [Required]
    public bool? AddIntercomCallsToCallRegister { get; set; }

    [Required]
    public bool? MuteButtonGangingEnabled { get; set; }

    public bool GroupButtonGangingEnabled { get; set; }

    public bool EnableFastConferencing { get; set; }

    public int InterdigitTimeout { get; set; }

    public int LedScheme { get; set; }

    public bool AutoExitScreenSaver { get; set; }

    public bool AutoRefreshDynamicKeys { get; set; }

    public int Language { get; set; }

    public int PrivateWireMode { get; set; }

    public int TimeFormat { get; set; }

    /// <summary>
    /// As a byte, this value can only range from 0 through 255, and the same limit applies to the
    /// two LED flash settings below.
    /// </summary>
    public byte ScreenSaverTimeout { get; set; }

    [Column("MWIForMissedCalls")]
    public bool MwiforMissedCalls { get; set; }

    public int AutoExitScreenSaverDelay { get; set; }

    public int SpeakerPlaybackDuration { get; set; }

    public byte FastFlashLedUnansweredCalls { get; set; }

    public byte AlternateFlashLedOnHoldCalls { get; set; }

    public bool ScreenSaverMode { get; set; }

    /// <summary>
    /// TypeName sets the store type to datetime rather than the provider's default for DateTime,
    /// and both night boundary properties use it.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime ScreenSaverNightStart { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime ScreenSaverNightEnd { get; set; }

    [Required]
    public bool? RemotePartyName { get; set; }

    [Required]
    [Column("PAssertedIdentity")]
    public bool? PassertedIdentity { get; set; }

    [Required]
    public bool? FromDisplayName { get; set; }

    /// <summary>
    /// Column keeps the database name UIMode where the property name uses different casing, as it
    /// does for MWIForMissedCalls and PAssertedIdentity.
    /// </summary>
    [Column("UIMode")]
    public int Uimode { get; set; }

    public int AppearanceLabelFormat { get; set; }

    public Guid Guid { get; set; }

    [InverseProperty(nameof(Models.User.Preferences))]
    public virtual ICollection<User> User { get; set; } = new HashSet<User>();

    [InverseProperty(nameof(Models.UserDefaults.Preferences))]
    public virtual ICollection<UserDefaults> UserDefaults { get; set; } = new HashSet<UserDefaults>();
}
