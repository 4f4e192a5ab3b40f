/*
 * Entity for an alert row with numeric mode, priority, ringtone, style and volume settings, a
 * required title of up to 32 characters, and an optional link to a SIP user.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Alert
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public int AlertMode { get; set; }

    public short AlertNumber { get; set; }

    public int Priority { get; set; }

    [Column("Priority_U")]
    public int PriorityU { get; set; }

    public int Ringtone { get; set; }

    public int Style { get; set; }

    [Required]
    [StringLength(32)]
    public string Title { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    public int Volume { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    /// <summary>
    /// UserId is nullable, so this relationship is optional and an alert can be saved with no user.
    /// </summary>
    [ForeignKey("UserId")]
    [InverseProperty("Alert")]
    public virtual SipUser User { get; set; }
}
