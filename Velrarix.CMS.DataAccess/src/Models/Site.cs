/*
 * Maps a named site that may be tied to one AspnetRoles row through a nullable Guid key. It
 * carries SB534N bookkeeping columns and a remote flag, and lists the devices, defaults,
 * collections and users that reference it.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Site : IRealIdentifier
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
    /// Because this key is a Guid?, a site can exist with no associated role. It is the foreign key
    /// that AssociatedRole below uses.
    /// </summary>
    public Guid? AssociatedRoleId { get; set; }

    [Column("SB534N_ID")]
    public int? Sb534nId { get; set; }

    [Column("SB534N_Inserted", TypeName = "datetime")]
    public DateTime? Sb534nInserted { get; set; }

    [Column("SB534N_ID_U")]
    public int Sb534nIdU { get; set; }

    [Column("SB534N_SystemController")]
    public bool Sb534nSystemController { get; set; }

    public bool RemoteSite { get; set; }

    public Guid Guid { get; set; }

    [ForeignKey(nameof(AssociatedRoleId))]
    [InverseProperty(nameof(AspnetRoles.Site))]
    public virtual AspnetRoles AssociatedRole { get; set; }

    [InverseProperty(nameof(Models.CloudBaseCollection.Site))]
    public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; } = new HashSet<CloudBaseCollection>();

    [InverseProperty(nameof(Models.Device.Site))]
    public virtual ICollection<Device> Device { get; set; } = new HashSet<Device>();

    [InverseProperty(nameof(Models.DeviceDefaults.Site))]
    public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; } = new HashSet<DeviceDefaults>();

    /// <summary>
    /// IntercomUser and User reach a site through differently named navigations,
    /// FavouriteSiteDirectoryNavigation and LastSeatedAtSite, so InverseProperty names each one
    /// explicitly.
    /// </summary>
    [InverseProperty(nameof(Models.IntercomUser.FavouriteSiteDirectoryNavigation))]
    public virtual ICollection<IntercomUser> IntercomUser { get; set; } = new HashSet<IntercomUser>();

    [InverseProperty(nameof(Models.User.LastSeatedAtSite))]
    public virtual ICollection<User> User { get; set; } = new HashSet<User>();
}
