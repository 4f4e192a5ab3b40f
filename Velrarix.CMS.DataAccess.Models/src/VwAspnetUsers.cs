/*
 * Maps a user row scoped to an application, holding the name, its separately stored lowered form,
 * an optional mobile alias, an anonymous flag and the last activity time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetUsers
    {
        public Guid ApplicationId { get; set; }
        public Guid UserId { get; set; }
        [Required]
        [StringLength(256)]
        public string UserName { get; set; }
        [Required]
        [StringLength(256)]
        public string LoweredUserName { get; set; }
        [StringLength(16)]
        public string MobileAlias { get; set; }
        public bool IsAnonymous { get; set; }
        /// <summary>
        /// Mapped to datetime and non-nullable, so it always holds a value.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime LastActivityDate { get; set; }
    }
}
