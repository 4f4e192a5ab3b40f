/*
 * Maps an application record keyed by a Guid, holding its name, a lowered copy of the name and an
 * optional description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetApplications
    {
        [Required]
        [StringLength(256)]
        public string ApplicationName { get; set; }
        /// <summary>
        /// Stored separately; nothing here derives it from ApplicationName.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string LoweredApplicationName { get; set; }
        public Guid ApplicationId { get; set; }
        [StringLength(256)]
        public string Description { get; set; }
    }
}
