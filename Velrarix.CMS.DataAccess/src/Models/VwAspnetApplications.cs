/*
 * Describes application rows with a name, its lowered form, a Guid ID and an optional description,
 * with no property marked [Key].
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models;

public class VwAspnetApplications
{
    [Required]
    [StringLength(256)]
    public string ApplicationName { get; set; } = null!;

    [Required]
    [StringLength(256)]
    public string LoweredApplicationName { get; set; } = null!;

    public Guid ApplicationId { get; set; }

    [StringLength(256)]
    public string? Description { get; set; }
}
