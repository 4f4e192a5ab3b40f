/*
 * Maps a named group row for Entity Framework Core. Collection navigations link it to its members
 * and to three kinds of permission rows, and each of those rows points back at this group.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Group : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    /// <summary>
    /// Required keeps this byte array non-null when saved, and Column maps it to the lowercase
    /// column name "rv".
    /// </summary>
    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// Each collection starts as an empty HashSet, so code can add related rows to a new group
    /// before it is saved without first checking for null.
    /// </summary>
    [InverseProperty(nameof(Models.GroupCloudBaseCollectionPermission.Group))]
    public virtual ICollection<GroupCloudBaseCollectionPermission> GroupCloudBaseCollectionPermission { get; set; } = new HashSet<GroupCloudBaseCollectionPermission>();

    [InverseProperty(nameof(Models.GroupMembers.Group))]
    public virtual ICollection<GroupMembers> GroupMembers { get; set; } = new HashSet<GroupMembers>();

    [InverseProperty(nameof(Models.GroupPbxappPermission.Group))]
    public virtual ICollection<GroupPbxappPermission> GroupPbxappPermission { get; set; } = new HashSet<GroupPbxappPermission>();

    [InverseProperty(nameof(Models.GroupVoiceServicePermission.Group))]
    public virtual ICollection<GroupVoiceServicePermission> GroupVoiceServicePermission { get; set; } = new HashSet<GroupVoiceServicePermission>();
}
