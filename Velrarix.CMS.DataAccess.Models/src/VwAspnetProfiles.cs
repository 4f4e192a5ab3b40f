/*
 * Maps per-user profile metadata: the user's Guid, the last update time, and a data size that may
 * be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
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
