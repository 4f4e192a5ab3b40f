/*
 * Stores one permission number for each group and voice service, with the GroupId and
 * VoiceServiceId pair as the key, so a group has at most one row for a given voice service.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class GroupVoiceServicePermission
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }
        public int Permission { get; set; }
        /// <summary>
        /// Required byte array in the rv column, mapped as not null like the matching field on the
        /// other group permission types.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("GroupId")]
        [InverseProperty("GroupVoiceServicePermission")]
        public virtual Group Group { get; set; }
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("GroupVoiceServicePermission")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
