/*
 * Ties a key entry to a voice service. KeyEntryId alone is the key, so each key entry maps to at
 * most one voice service, while one voice service may appear on many entries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class VoiceServiceKeyEntry
{
    [Key]
    [Column("KeyEntryID")]
    public int KeyEntryId { get; set; }

    [Column("VoiceServiceID")]
    public int VoiceServiceId { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [ForeignKey("KeyEntryId")]
    [InverseProperty("VoiceServiceKeyEntry")]
    public virtual KeyEntry KeyEntry { get; set; } = null!;

    [ForeignKey("VoiceServiceId")]
    [InverseProperty("VoiceServiceKeyEntry")]
    public virtual VoiceService VoiceService { get; set; } = null!;
}
