/*
 * Entity for table CustomID712Audio: a named pair of speaker and gooseneck microphone digital
 * boost values. DeviceDefaults and NgenDeskstationDevice rows reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("CustomID712Audio")]
    public partial class CustomId712audio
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
        /// Both boosts are short, while CustomTurretAudio stores its speaker boost as int, so
        /// copying a value from there to here needs an explicit cast and a range check.
        /// </summary>
        public short SpeakerDigitalBoost { get; set; }
        public short GooseneckMicDigitalBoost { get; set; }

        [InverseProperty("CustomId712audio")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("CustomId712audio")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
