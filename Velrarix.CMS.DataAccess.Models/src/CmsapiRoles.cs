/*
 * Maps a CMSApi role keyed by a string Id of up to 50 characters. Its claims and user assignments
 * are reached through the two collections, which the constructor starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSApi_Roles")]
    public class CmsapiRoles
    {
        public CmsapiRoles()
        {
            CmsapiRoleClaims = new HashSet<CmsapiRoleClaims>();
            CmsapiUserRoles = new HashSet<CmsapiUserRoles>();
        }

        [Key]
        [StringLength(50)]
        public string Id { get; set; }
        [StringLength(256)]
        public string Name { get; set; }
        [StringLength(256)]
        public string NormalizedName { get; set; }
        /// <summary>
        /// ConcurrencyStamp is a plain string with no length limit or concurrency attribute here,
        /// so this mapping treats it as ordinary data.
        /// </summary>
        public string ConcurrencyStamp { get; set; }

        [InverseProperty("Role")]
        public virtual ICollection<CmsapiRoleClaims> CmsapiRoleClaims { get; set; }
        [InverseProperty("Role")]
        public virtual ICollection<CmsapiUserRoles> CmsapiUserRoles { get; set; }
    }
}
