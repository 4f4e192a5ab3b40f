/*
 * Entity for a named audio profile with an int speaker boost, normal and high gooseneck mic
 * attenuation, and a short microphone sensitivity. Unlike CustomId712audio, its boost is an int,
 * and only NgenDeskstationDevice rows refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CustomTurretAudio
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
        public short MicrophoneSensitivity { get; set; }

        [InverseProperty("CustomTurretAudio")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
