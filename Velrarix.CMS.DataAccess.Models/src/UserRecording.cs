/*
 * Defines a named recording configuration as an EF Core entity with a byte type code, an optional
 * on-demand mode and a Guid. IntercomUser, SipUser and UserDefaults rows refer to it through
 * several differently named recording navigations, and each such navigation has its own collection
 * here. UserRecordingAudioSource and UserRecordingStream rows hang off a configuration as its
 * child rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserRecording: IRealIdentifier
    {
        public UserRecording()
        {
            // All fourteen collections start empty, so a new configuration can have users,
            // defaults, sources and streams attached before it is saved.
            IntercomUserId704recording = new HashSet<IntercomUser>();
            IntercomUserId712recording = new HashSet<IntercomUser>();
            IntercomUserSe708recording = new HashSet<IntercomUser>();
            SipUserAriaRecording = new HashSet<SipUser>();
            SipUserAyreRecording = new HashSet<SipUser>();
            SipUserIturretRecording = new HashSet<SipUser>();
            UserDefaultsAriaRecording = new HashSet<UserDefaults>();
            UserDefaultsAyreRecording = new HashSet<UserDefaults>();
            UserDefaultsId704recording = new HashSet<UserDefaults>();
            UserDefaultsId712recording = new HashSet<UserDefaults>();
            UserDefaultsIturretRecording = new HashSet<UserDefaults>();
            UserDefaultsSe708recording = new HashSet<UserDefaults>();
            UserRecordingAudioSource = new HashSet<UserRecordingAudioSource>();
            UserRecordingStream = new HashSet<UserRecordingStream>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Type is a byte and RecordOnDemandMode a nullable byte, so both range from 0 to 255 and
        /// the mode may also be absent; this class defines no meaning for their values.
        /// </summary>
        public byte Type { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public byte? RecordOnDemandMode { get; set; }
        public Guid Guid { get; set; }

        /// <summary>
        /// IntercomUser references UserRecording through three separate navigations, so each
        /// collection names its partner via [InverseProperty]; removing one would leave EF Core
        /// unable to pair the relationships by convention.
        /// </summary>
        [InverseProperty("Id704recording")]
        public virtual ICollection<IntercomUser> IntercomUserId704recording { get; set; }
        [InverseProperty("Id712recording")]
        public virtual ICollection<IntercomUser> IntercomUserId712recording { get; set; }
        [InverseProperty("Se708recording")]
        public virtual ICollection<IntercomUser> IntercomUserSe708recording { get; set; }
        [InverseProperty("AriaRecording")]
        public virtual ICollection<SipUser> SipUserAriaRecording { get; set; }
        [InverseProperty("AyreRecording")]
        public virtual ICollection<SipUser> SipUserAyreRecording { get; set; }
        [InverseProperty("IturretRecording")]
        public virtual ICollection<SipUser> SipUserIturretRecording { get; set; }
        /// <summary>
        /// UserDefaults links here six times, once per recording navigation, so the six collections
        /// are kept apart only by their InverseProperty names, which must match the navigation
        /// names on UserDefaults exactly.
        /// </summary>
        [InverseProperty("AriaRecording")]
        public virtual ICollection<UserDefaults> UserDefaultsAriaRecording { get; set; }
        [InverseProperty("AyreRecording")]
        public virtual ICollection<UserDefaults> UserDefaultsAyreRecording { get; set; }
        [InverseProperty("Id704recording")]
        public virtual ICollection<UserDefaults> UserDefaultsId704recording { get; set; }
        [InverseProperty("Id712recording")]
        public virtual ICollection<UserDefaults> UserDefaultsId712recording { get; set; }
        [InverseProperty("IturretRecording")]
        public virtual ICollection<UserDefaults> UserDefaultsIturretRecording { get; set; }
        [InverseProperty("Se708recording")]
        public virtual ICollection<UserDefaults> UserDefaultsSe708recording { get; set; }
        [InverseProperty("UserRecording")]
        public virtual ICollection<UserRecordingAudioSource> UserRecordingAudioSource { get; set; }
        [InverseProperty("UserRecording")]
        public virtual ICollection<UserRecordingStream> UserRecordingStream { get; set; }
    }
}
