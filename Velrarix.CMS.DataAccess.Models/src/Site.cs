/*
 * Maps a site row with a name, flags and the Sb534n columns, an optional link to an AspnetRoles
 * row, and the cloud base collections, devices, defaults, intercom users and users tied to it.
 */
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Site : IRealIdentifier
    {
        public Site()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            IntercomUser = new HashSet<IntercomUser>();
            User = new HashSet<User>();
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
        /// <summary>
        /// Nullable Guid key, so a site can exist with no associated role; AssociatedRole below is
        /// bound to it through ForeignKey.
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
        [InverseProperty("Site")]
        public virtual AspnetRoles AssociatedRole { get; set; }
        [InverseProperty("Site")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("Site")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("Site")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        /// <summary>
        /// The type is written fully qualified because inside this class IntercomUser also names
        /// the collection property; the inverse is FavouriteSiteDirectoryNavigation, not a property
        /// called Site.
        /// </summary>
        [InverseProperty(nameof(Velrarix.CMS.DataAccess.Models.IntercomUser.FavouriteSiteDirectoryNavigation))]
        public virtual ICollection<IntercomUser> IntercomUser { get; set; }
        /// <summary>
        /// Users are paired through LastSeatedAtSite, so this collection holds the users whose
        /// LastSeatedAtSite is this site.
        /// </summary>
        [InverseProperty(nameof(Velrarix.CMS.DataAccess.Models.User.LastSeatedAtSite))]
        public virtual ICollection<User> User { get; set; }
    }
}
