/*
 * Entity mapping a user to an account name of up to 256 characters. It must belong to a user
 * through the non-nullable UserId and may belong to a directory domain. Device seat map rows that
 * reference this mapping are collected in UserDeviceSeatMap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserAccountMap : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    [Column("UserID")]
    public int UserId { get; set; }

    [Required]
    [StringLength(256)]
    public string AccountName { get; set; }

    /// <summary>
    /// Nullable, so an account mapping can exist without a domain.
    /// </summary>
    [Column("ActiveDirectoryDomainID")]
    public int? ActiveDirectoryDomainId { get; set; }

    public Guid Guid { get; set; }

    [ForeignKey("ActiveDirectoryDomainId")]
    [InverseProperty("UserAccountMap")]
    public virtual ActiveDirectoryDomain ActiveDirectoryDomain { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("UserAccountMap")]
    public virtual User User { get; set; }

    [InverseProperty("UserAccountMap")]
    public virtual ICollection<UserDeviceSeatMap> UserDeviceSeatMap { get; set; } = new HashSet<UserDeviceSeatMap>();

    public int AccountType { get; set; }
}
