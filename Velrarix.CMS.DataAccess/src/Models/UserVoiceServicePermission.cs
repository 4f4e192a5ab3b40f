/*
 * Stores the integer permission a user holds on one voice service, keyed by UserId plus
 * VoiceServiceId. It carries a required rv byte array and has navigations to both parents through
 * their InverseProperty names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserVoiceServicePermission
{
    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    [Key]
    [Column("VoiceServiceID")]
    public int VoiceServiceId { get; set; }
    public int Permission { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [ForeignKey("UserId")]
    [InverseProperty("UserVoiceServicePermission")]
    public virtual User User { get; set; } = null!;

    [ForeignKey("VoiceServiceId")]
    [InverseProperty("UserVoiceServicePermission")]
    public virtual VoiceService VoiceService { get; set; } = null!;
}
