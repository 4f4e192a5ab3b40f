/*
 * Maps a path row scoped to an application, holding its Guid, the path text and a separately
 * stored lowered copy, each up to 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetWebPartStatePaths
    {
        public Guid ApplicationId { get; set; }
        public Guid PathId { get; set; }
        [Required]
        [StringLength(256)]
        public string Path { get; set; }
        [Required]
        [StringLength(256)]
        public string LoweredPath { get; set; }
    }
}
