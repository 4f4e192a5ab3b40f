/*
 * Entity for a named turret audio profile with a speaker boost, normal and high gooseneck
 * microphone attenuation, and a microphone sensitivity. NgenDeskstationDevice rows reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CustomTurretAudio
    {
        public CustomTurretAudio()
        {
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
        public int SpeakerDigitalBoost { get; set; }
        public int GooseneckMicAttenuationNormal { get; set; }
        public int GooseneckMicAttenuationHigh { get; set; }
        /// <summary>
        /// MicrophoneSensitivity is a short while the other three settings are int, so it is
        /// limited to the range -32768 to 32767.
        /// </summary>
        public short MicrophoneSensitivity { get; set; }

        [InverseProperty("CustomTurretAudio")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
