/*
 * Entity for a domain row, keyed by ID, with a required name of up to 256 characters and the set
 * of user account mappings that point to it through their ActiveDirectoryDomain navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class ActiveDirectoryDomain : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(256)]
    public string Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public Guid Guid { get; set; }

    [InverseProperty("ActiveDirectoryDomain")]
    public virtual ICollection<UserAccountMap> UserAccountMap { get; set; } = new HashSet<UserAccountMap>();
}
