/*
 * Maps a key page row with a display name, a page name of at most 39 characters and an
 * alert-editing flag, and exposes the key entries and user assignments that reference it.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class KeyPage : IRealIdentifier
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

    [Required]
    [StringLength(39)]
    public string PageName { get; set; }

    public bool AllowAlertEditing { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// InverseProperty ties this collection to KeyEntry.KeyPage, so Entity Framework Core builds
    /// one relationship rather than two separate ones.
    /// </summary>
    [InverseProperty(nameof(Models.KeyEntry.KeyPage))]
    public virtual ICollection<KeyEntry> KeyEntry { get; set; } = new HashSet<KeyEntry>();

    [InverseProperty(nameof(Models.UserKeyPage.KeyPage))]
    public virtual ICollection<UserKeyPage> UserKeyPage { get; set; } = new HashSet<UserKeyPage>();
}
