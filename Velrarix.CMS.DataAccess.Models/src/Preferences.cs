/*
 * Holds one named set of user preference values as an EF Core entity, with timeout, LED, screen
 * saver, display and caller-identity options stored as plain columns. User and UserDefaults rows
 * refer to a set through their Preferences navigation. The two collections here are the reverse
 * side of those links, so one set can be shared by many users and defaults records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Preferences: IRealIdentifier
    {
        public Preferences()
        {
            // Empty sets rather than null let related users and defaults be attached before the
            // entity is saved.
            User = new HashSet<User>();
            UserDefaults = new HashSet<UserDefaults>();
        }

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
        /// [Required] on a bool? makes the column non-nullable even though the property can hold
        /// null, so this and every other required bool? flag must be set before insert or the
        /// database rejects the row.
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
        /// A byte column, so values are limited to 0 through 255; the same holds for the two LED
        /// flash settings below.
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
        /// Both night bounds are fixed to the datetime column type rather than the provider's
        /// default for DateTime; on SQL Server that type starts at year 1753, so an unassigned
        /// DateTime (year 1) cannot be saved.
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
        [Column("UIMode")]
        public int Uimode { get; set; }
        public int AppearanceLabelFormat { get; set; }
        public Guid Guid { get; set; }

        [InverseProperty("Preferences")]
        public virtual ICollection<User> User { get; set; }
        [InverseProperty("Preferences")]
        public virtual ICollection<UserDefaults> UserDefaults { get; set; }
    }
}
