/*
 * Links a user to a key page and records a page number for that pairing. UserId and KeyPageId are
 * both marked [Key], so one user can hold each key page only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserKeyPage
{
    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    [Key]
    [Column("KeyPageID")]
    public int KeyPageId { get; set; }
    public int PageNumber { get; set; }

    [ForeignKey("KeyPageId")]
    [InverseProperty("UserKeyPage")]
    public virtual KeyPage KeyPage { get; set; } = null!;

    [ForeignKey("UserId")]
    [InverseProperty("UserKeyPage")]
    public virtual User User { get; set; } = null!;
}
