/*
 * Entity mapped to CustomID712Audio holding a named audio profile with two 16-bit digital boost
 * values, one for the speaker and one for the gooseneck mic. DeviceDefaults and
 * NgenDeskstationDevice rows can refer to a profile through a CustomId712audio navigation. The
 * constructor starts both collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CustomID712Audio")]
    public class CustomId712audio
    {
        public CustomId712audio()
        {
            DeviceDefaults = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// short maps to a 16-bit column, so values must lie between -32768 and 32767.
        /// </summary>
        public short SpeakerDigitalBoost { get; set; }
        public short GooseneckMicDigitalBoost { get; set; }

        [InverseProperty("CustomId712audio")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("CustomId712audio")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
