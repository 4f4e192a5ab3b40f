/*
 * Row shape tying a PathId to an application, with Path and LoweredPath both required and capped
 * at 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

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
