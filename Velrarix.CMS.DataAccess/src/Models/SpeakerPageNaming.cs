/*
 * Maps a named set of four page labels, each required and at most 39 characters long. Users and
 * user defaults reference a set through their SpeakerPageNaming navigation.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class SpeakerPageNaming : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    /// <summary>
    /// The four page names are separate columns, so adding a fifth page would mean a schema change
    /// and a new property rather than another row.
    /// </summary>
    [Required]
    [StringLength(39)]
    public string Page1Name { get; set; }

    [Required]
    [StringLength(39)]
    public string Page2Name { get; set; }

    [Required]
    [StringLength(39)]
    public string Page3Name { get; set; }

    [Required]
    [StringLength(39)]
    public string Page4Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public Guid Guid { get; set; }

    [InverseProperty(nameof(Models.User.SpeakerPageNaming))]
    public virtual ICollection<User> User { get; set; } = new HashSet<User>();

    [InverseProperty(nameof(Models.UserDefaults.SpeakerPageNaming))]
    public virtual ICollection<UserDefaults> UserDefaults { get; set; } = new HashSet<UserDefaults>();
}
