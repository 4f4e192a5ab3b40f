/*
 * Maps a recording configuration with a byte type and an optional on-demand mode, and exposes its
 * audio sources and streams. IntercomUser, SipUser and UserDefaults each hold several distinct
 * recording references, so one row can be reached through many separate relationships.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserRecording : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    public byte Type { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    /// <summary>
    /// Because it is a byte?, RecordOnDemandMode can be null, unlike Type, which always holds a
    /// value from 0 through 255.
    /// </summary>
    public byte? RecordOnDemandMode { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// Each InverseProperty names one navigation on the other entity. Without them, Entity
    /// Framework Core could not tell which of the several UserRecording references on IntercomUser,
    /// SipUser or UserDefaults a given collection belongs to.
    /// </summary>
    [InverseProperty(nameof(IntercomUser.Id704recording))]
    public virtual ICollection<IntercomUser> IntercomUserId704recording { get; set; } = new HashSet<IntercomUser>();

    [InverseProperty(nameof(IntercomUser.Id712recording))]
    public virtual ICollection<IntercomUser> IntercomUserId712recording { get; set; } = new HashSet<IntercomUser>();

    [InverseProperty(nameof(IntercomUser.Se708recording))]
    public virtual ICollection<IntercomUser> IntercomUserSe708recording { get; set; } = new HashSet<IntercomUser>();

    [InverseProperty(nameof(SipUser.AriaRecording))]
    public virtual ICollection<SipUser> SipUserAriaRecording { get; set; } = new HashSet<SipUser>();

    [InverseProperty(nameof(SipUser.AyreRecording))]
    public virtual ICollection<SipUser> SipUserAyreRecording { get; set; } = new HashSet<SipUser>();

    [InverseProperty(nameof(SipUser.IturretRecording))]
    public virtual ICollection<SipUser> SipUserIturretRecording { get; set; } = new HashSet<SipUser>();

    /// <summary>
    /// UserDefaults refers to a recording through six navigations, so six collections here each
    /// gather the defaults rows that use this recording in that position.
    /// </summary>
    [InverseProperty(nameof(UserDefaults.AriaRecording))]
    public virtual ICollection<UserDefaults> UserDefaultsAriaRecording { get; set; } = new HashSet<UserDefaults>();

    [InverseProperty(nameof(UserDefaults.AyreRecording))]
    public virtual ICollection<UserDefaults> UserDefaultsAyreRecording { get; set; } = new HashSet<UserDefaults>();

    [InverseProperty(nameof(UserDefaults.Id704recording))]
    public virtual ICollection<UserDefaults> UserDefaultsId704recording { get; set; } = new HashSet<UserDefaults>();

    [InverseProperty(nameof(UserDefaults.Id712recording))]
    public virtual ICollection<UserDefaults> UserDefaultsId712recording { get; set; } = new HashSet<UserDefaults>();

    [InverseProperty(nameof(UserDefaults.IturretRecording))]
    public virtual ICollection<UserDefaults> UserDefaultsIturretRecording { get; set; } = new HashSet<UserDefaults>();

    [InverseProperty(nameof(UserDefaults.Se708recording))]
    public virtual ICollection<UserDefaults> UserDefaultsSe708recording { get; set; } = new HashSet<UserDefaults>();

    /// <summary>
    /// Unlike the collections above, these two each follow a single UserRecording navigation on the
    /// related type.
    /// </summary>
    [InverseProperty(nameof(Models.UserRecordingAudioSource.UserRecording))]
    public virtual ICollection<UserRecordingAudioSource> UserRecordingAudioSource { get; set; } = new HashSet<UserRecordingAudioSource>();

    [InverseProperty(nameof(Models.UserRecordingStream.UserRecording))]
    public virtual ICollection<UserRecordingStream> UserRecordingStream { get; set; } = new HashSet<UserRecordingStream>();
}
