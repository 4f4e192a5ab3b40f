/*
 * Holds a per-user profile summary: the user id, the last update time stored as datetime, and a
 * DataSize that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetProfiles
    {
        public Guid UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastUpdatedDate { get; set; }
        public int? DataSize { get; set; }
    }
}
