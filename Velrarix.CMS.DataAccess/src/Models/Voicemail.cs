/*
 * Maps a named voicemail setting with an optional address of up to 255 characters. Users and user
 * defaults select one row through their Voicemail navigation.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Voicemail : IRealIdentifier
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

    /// <summary>
    /// Without Required, this property maps to a nullable column, so a row can have a name but no
    /// address.
    /// </summary>
    [StringLength(255)]
    public string VoicemailAddress { get; set; }

    public Guid Guid { get; set; }

    [InverseProperty(nameof(Models.User.Voicemail))]
    public virtual ICollection<User> User { get; set; } = new HashSet<User>();

    [InverseProperty(nameof(Models.UserDefaults.Voicemail))]
    public virtual ICollection<UserDefaults> UserDefaults { get; set; } = new HashSet<UserDefaults>();
}
